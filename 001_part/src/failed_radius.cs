using System;
using UnityEngine;

/// <summary>
/// Trigger zone: the player entering it sets spotted (Destruction_civil_2 reads it). The fired
/// flags are only reset here; move_terrorist_1 to _4 read them.
/// </summary>
[Serializable]
public class failed_radius : MonoBehaviour
{
	[NonSerialized]
	public static bool spotted;

	[NonSerialized]
	public static bool fired;

	[NonSerialized]
	public static bool fired2;

	[NonSerialized]
	public static bool fired3;

	[NonSerialized]
	public static bool fired4;

	public GameObject player;

	public virtual void Awake()
	{
		spotted = false;
		fired = false;
		fired2 = false;
		fired3 = false;
		fired4 = false;
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Leaving the trigger does not clear it.
		if (other.gameObject == player)
		{
			spotted = true;
		}
	}
}
