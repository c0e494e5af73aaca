/*
 * Destroys this object after a collision with an object named exactly "missile". The handler sets
 * the static getHit flag, and the next Update clears target_helfires.locked, spawns an explosion
 * and a wreck at this object's pose, then destroys it.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_pickup : MonoBehaviour
{
	public GameObject explosion_Prefab;

	/// <summary>
	/// Static, so a hit on one instance marks every instance as hit.
	/// </summary>
	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	[NonSerialized]
	public static bool helfireHit;

	public GameObject auto_sedan_vrak_Prefab;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
		helfireHit = false;
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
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
			UnityEngine.Object.Instantiate(auto_sedan_vrak_Prefab, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
