/*
 * Swaps this object for an explosion plus an auto_sedan_vrak_Prefab wreck at its own position and
 * rotation once the static getHit flag is true. Awake resets the flag and the counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Land_Rover : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject auto_sedan_vrak_Prefab;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void Update()
	{
		// Mission 11 and every other mission run identical steps here, so the outcome does not
		// depend on Level.in_missionNr.
		if (Level.in_missionNr == 11)
		{
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(auto_sedan_vrak_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else if (getHit == true)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(auto_sedan_vrak_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
