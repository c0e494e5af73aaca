/*
 * Runs two separate damage stages, each driven by a static flag set elsewhere. getHit1 spawns an
 * explosion and a light wreck and hides this object's renderer. getHit spawns an explosion and a
 * heavy wreck, removes a spawned object found by name and sets target_helfires.tempLocked. This
 * object is never destroyed, so the zniceno flags stop each stage from repeating every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_most : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static bool getHit1;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject tank_vrak_Prefab;

	public GameObject lehky_vrak;

	public bool zniceno_lehce;

	public bool zniceno;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
		getHit1 = false;
		zniceno = false;
		zniceno_lehce = false;
	}

	public virtual void Update()
	{
		if (gameObject != null && getHit1 == true && !zniceno_lehce)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			renderer.enabled = false;
			UnityEngine.Object.Instantiate(lehky_vrak, transform.position, transform.rotation);
			zniceno_lehce = true;
		}
		if (gameObject != null && getHit == true && !zniceno)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(tank_vrak_Prefab, transform.position, transform.rotation);
			// Unity names instantiated copies with a "(Clone)" suffix. Find returns null when no
			// active object has this name.
			GameObject deleteBridge = GameObject.Find("most_vrak_low_prefab(Clone)");
			target_helfires.tempLocked = true;
			UnityEngine.Object.Destroy(deleteBridge);
			zniceno = true;
		}
	}
}
