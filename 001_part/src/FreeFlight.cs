using System;
using UnityEngine;

/// <summary>
/// Menu button: a tap opens or closes the free-flight panel;
/// GUI_FreeFlight_background shows while freeflight is true.
/// </summary>
[Serializable]
public class FreeFlight : MonoBehaviour
{
	[NonSerialized]
	public static bool freeflight;

	public virtual void Awake()
	{
		freeflight = false;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			freeflight = !freeflight;
		}
	}
}
