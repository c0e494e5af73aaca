/*
 * Awake resets the static flag and counters. When getHit is true and the object compares non-null,
 * Update spawns the explosion and tank_vrak_Prefab on the transform, sets
 * target_helfires.tempLocked and destroys the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_US_truck_2 : MonoBehaviour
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
		// Statics survive scene loads, so this reset stops a leftover hit from destroying the
		// truck on its first frame.
		Destruction_US_truck_2.gunHits = 0;
		Destruction_US_truck_2.missileHits = 0;
		Destruction_US_truck_2.getHit = false;
	}

	public virtual void Update()
	{
		if (base.gameObject != null && Destruction_US_truck_2.getHit)
		{
			UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(this.tank_vrak_Prefab, base.transform.position, base.transform.rotation);
			target_helfires.tempLocked = true;
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
