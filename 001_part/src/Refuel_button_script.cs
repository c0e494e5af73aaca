using System;
using UnityEngine;

/// <summary>
/// Refuel button. A tap inside the refuel zone starts refuelling: Fuel refills the tank and the
/// Hellfire rack is full again. Leaving the zone stops it.
/// </summary>
[Serializable]
public class Refuel_button_script : MonoBehaviour
{
	[NonSerialized]
	public static bool refuelBtnPressed;

	public virtual void Awake()
	{
		refuelBtnPressed = false;
		Fuel.refuel = false;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			// Taps outside the zone do nothing.
			if (Refuel_Script.inRefuelCollider)
			{
				refuelBtnPressed = true;
				Fuel.refuel = true;
				// The 16 Hellfire_destroy slots show again once the count is back at 16.
				Create_missile.helfire_number = 16;
			}
		}

		if (!Refuel_Script.inRefuelCollider)
		{
			Fuel.refuel = false;
		}
	}
}
