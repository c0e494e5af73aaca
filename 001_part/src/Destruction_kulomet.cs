/*
 * Destroys this object after it collides with an object named "missile". The collision sets the
 * static getHit flag, and the next Update clears target_helfires.locked, spawns an explosion and
 * removes the object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_kulomet : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	[NonSerialized]
	public static bool helfireHit;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
		helfireHit = false;
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		// Only an exact name match counts, and any other collision is ignored.
		if (collision.gameObject.name == "missile")
		{
			getHit = true;
		}
	}

	public virtual void Update()
	{
		if (gameObject != null && getHit == true)
		{
			target_helfires.locked = false;
			UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
