/*
 * Acts only in mission 8. Awake clears the static hit flag and counters, and once getHit is true
 * Update spawns an explosion at the object's transform and the corpse prefab at a fixed
 * coordinate, then destroys the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Sarge_klecici_2 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	/// <summary>
	/// Public and serialized, but overwritten every frame in mission 8, so an Inspector value never
	/// reaches the spawn.
	/// </summary>
	public Vector3 position;

	public virtual void Awake()
	{
		Destruction_Sarge_klecici_2.gunHits = 0;
		Destruction_Sarge_klecici_2.missileHits = 0;
		Destruction_Sarge_klecici_2.getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 8)
		{
			this.position = new Vector3(2366.228f, -146.3f, 951.2021f);
			if (Destruction_Sarge_klecici_2.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
