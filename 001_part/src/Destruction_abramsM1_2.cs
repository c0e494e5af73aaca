/*
 * Awake zeroes the static flag and counters. When getHit is true and the object compares non-null,
 * Update raises target_helfires.tempLocked, instantiates the explosion and tank_vrak_Prefab at the
 * transform, and destroys the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_abramsM1_2 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject tank_vrak_Prefab;

	public virtual void Awake()
	{
		Destruction_abramsM1_2.gunHits = 0;
		Destruction_abramsM1_2.missileHits = 0;
		Destruction_abramsM1_2.getHit = false;
	}

	public virtual void Update()
	{
		if (base.gameObject != null && Destruction_abramsM1_2.getHit)
		{
			// The flag is set before both spawns, all within this single Update call.
			target_helfires.tempLocked = true;
			UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(this.tank_vrak_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
