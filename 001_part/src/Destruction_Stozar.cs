/*
 * Awake clears the static hit flag and counters. Update, once getHit is true and
 * Mission_complete.missionComplete is still false, spawns an explosion at a fixed coordinate,
 * destroys this object and sets Flir_script.inFlir to false.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Stozar : MonoBehaviour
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
		Destruction_Stozar.gunHits = 0;
		Destruction_Stozar.missileHits = 0;
		Destruction_Stozar.getHit = false;
	}

	public virtual void Update()
	{
		Vector3 position = new Vector3(3872.855f, -132.8877f, -1212.42f);
		if (Destruction_Stozar.getHit && !Mission_complete.missionComplete)
		{
			UnityEngine.Object.Instantiate(this.explosion_Prefab, position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
			// Still runs after Destroy, because Destroy takes effect only once Update returns.
			Flir_script.inFlir = false;
		}
	}
}
