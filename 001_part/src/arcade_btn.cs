using System;
using UnityEngine;

/// <summary>
/// Arcade flight choice. Info clears it; nothing in the scripts sets it.
/// </summary>
[Serializable]
public class arcade_btn : MonoBehaviour
{
	[NonSerialized]
	public static bool flyArcade;

	public virtual void Awake()
	{
		flyArcade = false;
	}
}
