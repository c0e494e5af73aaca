/*
 * Once other code sets the static getHit flag, this spawns an explosion at this object and a wreck
 * at a fixed world point, then destroys this object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_radar : MonoBehaviour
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
		// The wreck position is hard-coded and does not follow where this object stands.
		Vector3 nkPoint = new Vector3(5763.845f, 136.206f, -879.9304f);
		if (getHit == true)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, nkPoint, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
