using System;
using UnityEngine;

/// <summary>
/// Landed flag. Landing_collider clears it; nothing in the scripts sets it.
/// </summary>
[Serializable]
public class GUI_turnoff_engine : MonoBehaviour
{
	[NonSerialized]
	public static bool landed;

	public virtual void Awake()
	{
		landed = false;
	}
}
