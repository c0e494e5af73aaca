/*
 * Replaces this object with an explosion and a wreck at its own position once the static getHit
 * flag is true. Update can also raise that flag itself, from Fuel.timerGui and
 * Complete_mission_8.complete.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Hummer : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject nakladak_vrak_Prefab;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void Update()
	{
		if (getHit == true)
		{
			// Destroy takes effect only after this frame's updates, so the timer check below still
			// runs this frame.
			UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
		// Checked after the destruction step, so a flag raised here makes the object explode on
		// the next frame.
		if (Fuel.timerGui == 4000 && Complete_mission_8.complete != true)
		{
			getHit = true;
		}
	}
}
