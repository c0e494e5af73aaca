/*
 * Awake clears this class's static hit flag and counters. Update waits for getHit, then spawns an
 * explosion at the object's transform and a corpse prefab, and destroys the object. In mission 11
 * the corpse lands where the object stands; in any other mission it goes to a fixed coordinate.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Sarge_3 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	public virtual void Awake()
	{
		Destruction_Sarge_3.gunHits = 0;
		Destruction_Sarge_3.missileHits = 0;
		Destruction_Sarge_3.getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 11)
		{
			if (Destruction_Sarge_3.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else
		{
			// Rebuilt every frame and used only for the corpse; the explosion still takes the
			// transform's position.
			Vector3 position = new Vector3(5755.79f, -119.485f, 3729.487f);
			if (Destruction_Sarge_3.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
