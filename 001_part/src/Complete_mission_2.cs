using System;
using UnityEngine;

/// <summary>
/// Mission 2 goal flag. Nothing in the scripts sets it; NOTE_fire and Mission_complete read it.
/// </summary>
[Serializable]
public class Complete_mission_2 : MonoBehaviour
{
	[NonSerialized]
	public static bool complete;

	public virtual void Awake()
	{
		complete = false;
	}
}
