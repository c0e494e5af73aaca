using System;
using UnityEngine;

/// <summary>
/// Second short rocket launcher's fired flag (the launcher is not in the scripts).
/// </summary>
[Serializable]
public class raketomet_rotation_short_2 : MonoBehaviour
{
	[NonSerialized]
	public static bool fired;

	public virtual void Awake()
	{
		fired = false;
	}
}
