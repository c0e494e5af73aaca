/*
 * Stops AI movement when this object is struck hard enough. A collision faster than 3 units per
 * second plays the attached audio source, sets the static getHit flag and zeroes
 * AI_move_multiple.speed, and Update keeps that speed at zero every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_terrorist : MonoBehaviour
{
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public Vector3 position;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		// A relative speed of exactly 3 is ignored, while 3.1 counts.
		if (!(collision.relativeVelocity.magnitude <= 3))
		{
			audio.Play();
			getHit = true;
			AI_move_multiple.speed = 0;
		}
	}

	public virtual void Update()
	{
		if (getHit == true)
		{
			AI_move_multiple.speed = 0;
		}
	}
}
