/*
 * When the static getHit flag is true, destroys this object, leaving an explosion at its own
 * position and a Sarge_dead_Prefab at a fixed world point chosen by Level.in_missionNr. Missions
 * 5, 8, 9, 11 and 12 each have their own point. In any other mission nothing happens, even while
 * the flag is set.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Sarge_1 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	/// <summary>
	/// Public, so it shows in the Inspector, but Update overwrites it every frame in the listed
	/// missions, and any Inspector value is used nowhere here.
	/// </summary>
	public Vector3 position;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void Update()
	{
		// These are separate ifs rather than an else chain, yet in any frame at most one matches,
		// because Level.in_missionNr holds a single value.
		if (Level.in_missionNr == 5)
		{
			position = new Vector3(5709.191f, -143.7854f, 3761.776f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		if (Level.in_missionNr == 8)
		{
			position = new Vector3(2329.146f, -146.6677f, 1002.798f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		if (Level.in_missionNr == 9)
		{
			// For example, in mission 9 the explosion appears where the object stands, while the
			// corpse appears at (4755.093, 66.18494, 262.5263) wherever the object has moved.
			position = new Vector3(4755.093f, 66.18494f, 262.5263f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		if (Level.in_missionNr == 11)
		{
			position = new Vector3(-611.1537f, 103.0744f, -83.40696f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		// The last case; for mission 12 the corpse lands at (-6088.892, 37.38233, 2607.508).
		if (Level.in_missionNr == 12)
		{
			position = new Vector3(-6088.892f, 37.38233f, 2607.508f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
