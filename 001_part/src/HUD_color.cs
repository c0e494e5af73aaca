using System;
using UnityEngine;

/// <summary>
/// HUD colour button: 1 green, 2 red, 3 yellow. Each tap steps to the next colour.
/// </summary>
[Serializable]
public class HUD_color : MonoBehaviour
{
	[NonSerialized]
	public static int hudColor;

	public virtual void Awake()
	{
		hudColor = 1;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			// 1 → 2 → 3 → 1.
			if (hudColor >= 3)
			{
				hudColor = 1;
			}
			else
			{
				hudColor++;
			}
		}
	}
}
