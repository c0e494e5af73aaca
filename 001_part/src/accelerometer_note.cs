using System;
using UnityEngine;

/// <summary>
/// Set once the accelerometer note is gone; tilt_note waits for it.
/// </summary>
[Serializable]
public class accelerometer_note : MonoBehaviour
{
	[NonSerialized]
	public static bool accel_note_gone;

	public virtual void Awake()
	{
		accel_note_gone = false;
	}
}
