using System;
using UnityEngine;

/// <summary>
/// Rate button: a tap raises rateClicked, which shows GUI_rate, GUI_rateBackground and
/// GUI_rateCancel (and makes Info ignore taps) until one of those clears it.
/// </summary>
[Serializable]
public class RateTheApp : MonoBehaviour
{
	[NonSerialized]
	public static bool rateClicked;

	public virtual void Awake()
	{
		rateClicked = false;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			rateClicked = true;
		}
	}
}
