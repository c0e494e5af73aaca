using System;
using UnityEngine;

/// <summary>
/// Mission 11 goal flag. Nothing in the scripts sets it; Target_waypoint reads it.
/// </summary>
[Serializable]
public class Complete_mission_11 : MonoBehaviour
{
	[NonSerialized]
	public static bool splneno;

	public virtual void Awake()
	{
		splneno = false;
	}
}
