using System;
using UnityEngine;

/// <summary>
/// Gatehouse (vratnice) target: on hit, leaves an explosion and a wreck at its own pose, then
/// removes itself.
/// </summary>
[Serializable]
public class Destruction_vratnice : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject tank_vrak_Prefab;

	/// <summary>
	/// Resets shared static hit state on load, so each scene starts unhit.
	/// </summary>
	public virtual void Awake()
	{
		Destruction_vratnice.gunHits = 0;
		Destruction_vratnice.missileHits = 0;
		Destruction_vratnice.getHit = false;
	}

	public virtual void Update()
	{
		if (base.gameObject != null && Destruction_vratnice.getHit)
		{
			UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(this.tank_vrak_Prefab, base.transform.position, base.transform.rotation);
			// Asks target_helfires to lock the next target as this one is removed.
			target_helfires.tempLocked = true;
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
