using System;
using UnityEngine;

/// <summary>
/// Set once the waypoint note is gone; Map_note waits for it.
/// </summary>
[Serializable]
public class waypoint_note : MonoBehaviour
{
	[NonSerialized]
	public static bool waypoint_note_gone;

	public virtual void Awake()
	{
		waypoint_note_gone = false;
	}
}
