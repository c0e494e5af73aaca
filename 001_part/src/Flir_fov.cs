using System;
using UnityEngine;

/// <summary>
/// FLIR zoom button: shown and tappable only in the FLIR view. A tap flips between the narrow and
/// the wide field of view.
/// </summary>
[Serializable]
public class Flir_fov : MonoBehaviour
{
	[NonSerialized]
	public static bool wide;

	public virtual void Awake()
	{
		wide = false;
	}

	public virtual void Update()
	{
		if (Flir_script.inFlir)
		{
			guiTexture.enabled = true;
			if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
			{
				wide = !wide;
			}
		}
		else
		{
			// Hidden outside FLIR; the zoom choice is kept for the next time.
			guiTexture.enabled = false;
		}
	}
}
