/*
 * Turns this object into an explosion plus a wreck once other code sets the static getHit flag,
 * then sets target_helfires.tempLocked and destroys the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_k50_2 : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject auto_sedan_vrak_Prefab;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual object Update()
	{
		// Unity's bool conversion of gameObject is false once the object has been destroyed.
		if (gameObject)
		{
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
				UnityEngine.Object.Instantiate(auto_sedan_vrak_Prefab, transform.position, transform.rotation);
				target_helfires.tempLocked = true;
				UnityEngine.Object.Destroy(gameObject);
			}
			return null;
		}
		return null;
	}
}
