/*
 * On the frame the static getHit flag is true, this explodes a truck and leaves a wreck. The
 * wreck's placement depends on Level.in_missionNr: a fixed point for mission 11, another fixed
 * point for mission 5, and otherwise the prefab's own stored pose.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Nakladak : MonoBehaviour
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
		// Assigned only in the mission 11 and mission 5 branches, so the fallback branch never
		// uses it.
		Vector3 position;
		if (Level.in_missionNr == 11)
		{
			position = new Vector3(1148.721f, -142.9907f, -1942.719f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else if (Level.in_missionNr == 5)
		{
			position = new Vector3(5724.979f, -142.8152f, 3773.48f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
		else if (getHit == true)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
			// The single-argument Instantiate keeps the prefab's saved position and rotation.
			UnityEngine.Object.Instantiate(nakladak_vrak_Prefab);
			// Removes whatever object GameObject.Find returns for the name "Nakladak", which need
			// not be the object this script sits on.
			UnityEngine.Object.Destroy(GameObject.Find("Nakladak"));
		}
	}
}
