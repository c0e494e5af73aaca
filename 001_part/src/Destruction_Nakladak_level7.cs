/*
 * Replaces this object with an explosion and a wreck, both at its current position and rotation,
 * on the first frame the static getHit flag is true. Awake zeroes the flag and counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Nakladak_level7 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject nakladak_vrak_Prefab;

	/// <summary>
	/// Static fields, so this resets the state shared by every instance of the class.
	/// </summary>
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
	}
}
