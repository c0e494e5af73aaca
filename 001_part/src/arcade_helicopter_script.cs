using System;
using UnityEngine;

/// <summary>
/// State of the arcade flight model, which is not in the scripts: GUI_rotor and
/// GUI_return write the rotor speed, the weapons and GUI_Hud read the crash flag.
/// </summary>
[Serializable]
public class arcade_helicopter_script : MonoBehaviour
{
	[NonSerialized]
	public static bool crashedHelicopter;

	[NonSerialized]
	public static float rotor_Velocity;

	public virtual void Awake()
	{
		crashedHelicopter = false;
		rotor_Velocity = 0;
	}
}
