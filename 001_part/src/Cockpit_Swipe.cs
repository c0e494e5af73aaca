using System;
using UnityEngine;

/// <summary>
/// Cockpit swipe flags. Nothing in the scripts sets them; the cockpit GUI and weapons
/// hold back while either is true.
/// </summary>
[Serializable]
public class Cockpit_Swipe : MonoBehaviour
{
	[NonSerialized]
	public static bool swipeLeft;

	[NonSerialized]
	public static bool swipeRight;

	public virtual void Awake()
	{
		swipeLeft = false;
		swipeRight = false;
	}
}
