/*
 * Decides per mission what happens once this object is hit, with Level.in_missionNr choosing the
 * branch. A collision faster than 2 units per second sets the static getHit flag, and in missions
 * 4 and 11 the flag is also copied from Destruction_uaz_2 or Destruction_toyota. Missions 7, 8, 11
 * and 12 destroy the object and set target_helfires.tempLocked, mission 4 only records the flag,
 * and other missions make the collider a trigger and stop AI movement.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_terrorist_1 : MonoBehaviour
{
	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	public Vector3 position;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		// A magnitude of 2.5 sets the flag, while exactly 2 does not.
		if (!(collision.relativeVelocity.magnitude <= 2))
		{
			getHit = true;
			AI_move_multiple.speed = 0;
		}
	}

	public virtual void Update()
	{
		if (gameObject != null)
		{
			if (Level.in_missionNr == 4)
			{
				// In this mission the flag is only copied and the object is left in place.
				if (Destruction_uaz_2.getHit == true)
				{
					getHit = true;
				}
			}
			else if ((Level.in_missionNr != 7 && Level.in_missionNr != 8) && Level.in_missionNr != 12)
			{
				if (Level.in_missionNr == 11)
				{
					if (Destruction_toyota.getHit == true)
					{
						getHit = true;
					}
					if (getHit == true)
					{
						target_helfires.tempLocked = true;
						UnityEngine.Object.Destroy(gameObject);
					}
				}
				else if (getHit == true)
				{
					// A trigger collider no longer produces physical collision responses.
					collider.isTrigger = true;
					AI_move_multiple.speed = 0;
				}
			}
			else if (getHit == true)
			{
				target_helfires.tempLocked = true;
				UnityEngine.Object.Destroy(gameObject);
			}
		}
	}
}
