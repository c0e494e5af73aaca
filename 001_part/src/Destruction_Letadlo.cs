/*
 * Unlike the similar scripts, this one keeps only the getHit flag and no hit counters. When the
 * flag is true, it replaces the object with an explosion and a letadlo_vrak_Prefab wreck at the
 * same position and rotation.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Letadlo : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	public GameObject letadlo_vrak_Prefab;

	public virtual void Awake()
	{
		getHit = false;
	}

	public virtual void Update()
	{
		if (getHit == true)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(letadlo_vrak_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
