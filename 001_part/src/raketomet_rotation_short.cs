using System;
using UnityEngine;

/// <summary>
/// Short rocket launcher state (the launcher itself is not in the scripts).
/// incoming_missile warns while it has fired at the player.
/// </summary>
[Serializable]
public class raketomet_rotation_short : MonoBehaviour
{
	[NonSerialized]
	public static bool fired;

	[NonSerialized]
	public static Transform rocket_target;

	public virtual void Awake()
	{
		fired = false;
		rocket_target = null;
	}
}
