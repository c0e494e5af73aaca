/*
 * Replaces this object with an explosion and a wreck at its own position once the static getHit
 * flag is true. Update can also raise that flag itself when Fuel.timerGui equals exactly 4000 and
 * mission 8 is not complete.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Hummer_2 : MonoBehaviour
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
			UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
		// Runs after the destruction check, so when the timer matches, the explosion follows one
		// frame later.
		if (Fuel.timerGui == 4000 && Complete_mission_8.complete != true)
		{
			getHit = true;
		}
	}
}
