using System;
using UnityEngine;

/// <summary>
/// On the gear's collider: any contact raises zhoupnuti; gear_animation plays the bump and clears
/// it.
/// </summary>
[Serializable]
public class Gear_collision : MonoBehaviour
{
	[NonSerialized]
	public static bool zhoupnuti;

	public virtual void Awake()
	{
		zhoupnuti = false;
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		zhoupnuti = true;
	}
}
