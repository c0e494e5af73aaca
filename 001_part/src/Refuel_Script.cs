using System;
using UnityEngine;

/// <summary>
/// Refuel zone trigger: inRefuelCollider is true while the player is inside it.
/// </summary>
[Serializable]
public class Refuel_Script : MonoBehaviour
{
	[NonSerialized]
	public static bool inRefuelCollider;

	/// <summary>
	/// Written by Fuel when the tank runs dry: true if that happened inside the zone.
	/// </summary>
	[NonSerialized]
	public static bool refuelReady;

	public GameObject player;

	public virtual void Awake()
	{
		inRefuelCollider = false;
		refuelReady = false;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.gameObject == player)
		{
			inRefuelCollider = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (other.gameObject == player)
		{
			inRefuelCollider = false;
		}
	}
}
