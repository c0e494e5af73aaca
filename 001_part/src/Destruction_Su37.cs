/*
 * Awake clears the static hit flag and counters. Once getHit is true, Update spawns an explosion
 * at the object's transform, sets target_helfires.tempLocked and destroys the object, leaving no
 * wreck behind.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Su37 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public virtual void Awake()
	{
		Destruction_Su37.gunHits = 0;
		Destruction_Su37.missileHits = 0;
		Destruction_Su37.getHit = false;
	}

	public virtual void Update()
	{
		if (base.gameObject != null && Destruction_Su37.getHit)
		{
			UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
			target_helfires.tempLocked = true;
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
