using System;
using UnityEngine;

/// <summary>
/// On the gear's collider: gearTouch is true while the gear is in contact with something.
/// helicopter_script reads it to tell landings from forward crashes.
/// </summary>
[Serializable]
public class Gear_touch : MonoBehaviour
{
	[NonSerialized]
	public static bool gearTouch;

	public virtual void Awake()
	{
		gearTouch = false;
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		gearTouch = true;
	}

	public virtual void OnCollisionExit(Collision collision)
	{
		gearTouch = false;
	}
}
