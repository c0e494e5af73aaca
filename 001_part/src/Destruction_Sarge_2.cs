/*
 * Turns a static hit flag into a one-time death. Awake clears the static counters and flag. Each
 * frame, Update picks a fixed corpse position by Level.in_missionNr. Once getHit is true, it
 * spawns an explosion at the object's own transform and the corpse prefab at that fixed position,
 * then destroys the object. In mission 11 a set Destruction_Nakladak.getHit also triggers the
 * death.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Sarge_2 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	public Vector3 position;

	public virtual void Awake()
	{
		// Statics outlive scene loads, so without this reset a flag left true in an earlier
		// mission would kill the object on its first frame.
		Destruction_Sarge_2.gunHits = 0;
		Destruction_Sarge_2.missileHits = 0;
		Destruction_Sarge_2.getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 9)
		{
			this.position = new Vector3(4907.842f, 66.14632f, -42.65004f);
			if (Destruction_Sarge_2.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else if (Level.in_missionNr == 11)
		{
			this.position = new Vector3(1148.193f, -143.3299f, -1945.449f);
			if (Destruction_Sarge_2.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
			// The !getHit test stops a second explosion and corpse in the same frame, because
			// Destroy only takes effect after Update finishes.
			if (Destruction_Nakladak.getHit && !Destruction_Sarge_2.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else
		{
			this.position = new Vector3(5711.279f, -143.7854f, 3758.36f);
			if (Destruction_Sarge_2.getHit)
			{
				UnityEngine.Object.Instantiate(this.explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
