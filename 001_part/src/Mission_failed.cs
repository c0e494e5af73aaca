using System;
using UnityEngine;

/// <summary>
/// Mission failure flag. Nothing in the scripts sets it; Target_waypoint reads it.
/// </summary>
[Serializable]
public class Mission_failed : MonoBehaviour
{
	[NonSerialized]
	public static bool missionFailed;

	public virtual void Awake()
	{
		missionFailed = false;
	}
}
