/*
 * Once the static getHit flag is true, this leaves an explosion at the object's own position,
 * spawns the wreck at a fixed world point and destroys the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Nakladak_udoli1_2 : MonoBehaviour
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
		// Rebuilt every frame whether or not the flag is set; only the wreck uses it, while the
		// explosion uses the object's own position.
		Vector3 position = new Vector3(3861.749f, -142.3153f, -1131.085f);
		if (getHit == true)
		{
			UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
			UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, position, base.transform.rotation);
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
