/*
 * Any collision while the static getHit flag is false replaces this object with a wreck spawned at
 * its position and rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_palma : MonoBehaviour
{
	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject palma_vrak_Prefab;

	public Vector3 position;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	/// <summary>
	/// Unity accepts this handler without a Collision parameter, and the object that was hit is not
	/// inspected.
	/// </summary>
	public virtual void OnCollisionEnter()
	{
		if (!getHit)
		{
			UnityEngine.Object.Instantiate(palma_vrak_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
