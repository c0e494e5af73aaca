/*
 * Awake clears the static hit flag and counters, and Update turns a true getHit into an explosion,
 * a corpse prefab and destruction of this object. Missions 11 and 12 place the corpse at the
 * object's current transform. Every other mission value falls to the else branch and places it at
 * a fixed coordinate.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Sarge_4 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	public virtual void Awake()
	{
		// These fields are static and so outlive scene loads; clearing them here keeps a hit from
		// an earlier mission from firing on the first frame.
		Destruction_Sarge_4.gunHits = 0;
		Destruction_Sarge_4.missileHits = 0;
		Destruction_Sarge_4.getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 11)
		{
			if (Destruction_Sarge_4.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else if (Level.in_missionNr == 12)
		{
			if (Destruction_Sarge_4.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else
		{
			Vector3 position = new Vector3(5804.76f, -119.32f, 3755.494f);
			if (Destruction_Sarge_4.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
