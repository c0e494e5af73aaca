/*
 * Each frame, once other code sets the static getHit flag, this spawns an explosion and a wreck at
 * this object's position and rotation, sets target_helfires.tempLocked and destroys the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_komin : MonoBehaviour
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
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void Update()
	{
		if (gameObject != null && getHit == true)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(tank_vrak_Prefab, transform.position, transform.rotation);
			target_helfires.tempLocked = true;
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
