using System;
using UnityEngine;

/// <summary>
/// Menu button: a tap opens or closes the other-sims panel; GUI_OtherSims_background and
/// GUI_OtherSims_briefing show while otherSims is true.
/// </summary>
[Serializable]
public class OtherSims : MonoBehaviour
{
	[NonSerialized]
	public static bool otherSims;

	public virtual void Awake()
	{
		otherSims = false;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			otherSims = !otherSims;
		}
	}
}
