using System;
using UnityEngine;

/// <summary>
/// Gun-fired flag of the FLIR camera, written by the weapon scripts.
/// </summary>
[Serializable]
public class Flir_camera_script : MonoBehaviour
{
	[NonSerialized]
	public static bool gunFired;

	public virtual void Awake()
	{
		gunFired = false;
	}
}
