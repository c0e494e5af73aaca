using System;
using UnityEngine;

/// <summary>
/// Mission 10 goal flag. Nothing in the scripts sets it; Target_waypoint reads it.
/// </summary>
[Serializable]
public class Complete_mission_10 : MonoBehaviour
{
	[NonSerialized]
	public static bool splneno;

	public virtual void Awake()
	{
		splneno = false;
	}
}
