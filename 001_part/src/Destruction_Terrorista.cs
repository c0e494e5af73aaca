/*
 * Only in mission 25 does a true getHit matter: Update then spawns an explosion at the object's
 * transform and destroys the object, with no corpse prefab. Awake clears the static flag and
 * counters first, so an earlier hit cannot carry over.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Terrorista : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public Vector3 position;

	public virtual void Awake()
	{
		Destruction_Terrorista.gunHits = 0;
		Destruction_Terrorista.missileHits = 0;
		Destruction_Terrorista.getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 25)
		{
			this.position = new Vector3(-6088.892f, 37.38233f, 2607.508f);
			if (Destruction_Terrorista.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
