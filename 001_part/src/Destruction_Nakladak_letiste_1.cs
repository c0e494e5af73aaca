/*
 * When the static getHit flag is true, explodes this object in place and leaves its wreck at one
 * of two fixed world points. The point is chosen by Mission_complete.levelNumber: level 24 uses
 * one and every other level the other.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Nakladak_letiste_1 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject nakladak_vrak_Prefab;

	public Vector3 position;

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
			// For example, with levelNumber 24 the wreck appears at (1506.692, -142.487,
			// 10785.02). With any other value it appears at (3880.548, -134, -1212.635).
			if (Mission_complete.levelNumber == 24)
			{
				position = new Vector3(1506.692f, -142.487f, 10785.02f);
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, position, base.transform.rotation);
				// Destroy is deferred to the end of the frame, and the static flag stays true
				// until the next Awake.
				UnityEngine.Object.Destroy(base.gameObject);
			}
			else
			{
				position = new Vector3(3880.548f, -134f, -1212.635f);
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
		}
	}
}
