/*
 * Awake clears the static hit flag and counters. In missions 5 and 8, Update sets a fixed corpse
 * position and, once getHit is true, spawns an explosion at the object's transform and the corpse
 * prefab at that position, then destroys the object. In any other mission getHit has no effect
 * here.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Sarge_klecici : MonoBehaviour
{
	public GameObject explosion_Prefab;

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
		Destruction_Sarge_klecici.gunHits = 0;
		Destruction_Sarge_klecici.missileHits = 0;
		Destruction_Sarge_klecici.getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 5)
		{
			this.position = new Vector3(5709.191f, -143.7854f, 3761.776f);
			if (Destruction_Sarge_klecici.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		// A separate if rather than else-if, but the two mission numbers exclude each other, so at
		// most one branch runs per frame.
		if (Level.in_missionNr == 8)
		{
			this.position = new Vector3(2345.583f, -146.3f, 998.0785f);
			if (Destruction_Sarge_klecici.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
