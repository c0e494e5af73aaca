using System;
using UnityEngine;

/// <summary>
/// Engine start/stop button of the simulation levels. Starting spools the rotor up by 0.1 a second
/// to 1. Whenever the engine is off, by the stop tap or a crash, the rotor spools down by 0.1 a
/// second to 0.
/// </summary>
[Serializable]
public class engine_button : MonoBehaviour
{
	[NonSerialized]
	public static bool engineOff;

	/// <summary>
	/// True while the rotor spools up.
	/// </summary>
	[NonSerialized]
	public static bool starting;

	/// <summary>
	/// True while the rotor spools down.
	/// </summary>
	[NonSerialized]
	public static bool rotationTurningOff;

	public virtual void Awake()
	{
		engineOff = true;
		starting = false;
		rotationTurningOff = false;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			if (engineOff)
			{
				engineOff = false;
				starting = true;
				rotationTurningOff = false;
			}
			else
			{
				engineOff = true;
				starting = false;
			}
		}

		if (engineOff && helicopter_script.rotor_Velocity > 0f)
		{
			starting = false;
			rotationTurningOff = true;
		}

		if (starting)
		{
			helicopter_script.rotor_Velocity = SpoolUp(helicopter_script.rotor_Velocity, 0.1f * Time.deltaTime);
			if (helicopter_script.rotor_Velocity >= 1f)
			{
				helicopter_script.rotor_Velocity = 1f;
				starting = false;
			}
		}
		else if (rotationTurningOff)
		{
			helicopter_script.rotor_Velocity -= 0.1f * Time.deltaTime;
			if (helicopter_script.rotor_Velocity <= 0f)
			{
				helicopter_script.rotor_Velocity = 0f;
				rotationTurningOff = false;
			}
		}
	}

	/// <summary>
	/// Adds step, but stops exactly on the next tenth (0.1f, 0.2f … 1f) for a frame, so exact
	/// readings such as GUI_rotor_note's 0.4f are met on the way up.
	/// </summary>
	private static float SpoolUp(float velocity, float step)
	{
		float tenths = (float)Math.Floor(velocity * 10f) + 1f;
		float mark = tenths / 10f;
		if (mark <= velocity)
		{
			mark = (tenths + 1f) / 10f;
		}
		float next = velocity + step;
		return next > mark ? mark : next;
	}
}
