using System;
using UnityEngine;

/// <summary>
/// Menu button: a tap opens or closes the mission panel;
/// GUI_Mission_background shows while missions is true.
/// </summary>
[Serializable]
public class New_game : MonoBehaviour
{
	[NonSerialized]
	public static bool missions;

	public virtual void Awake()
	{
		missions = false;
	}

	public virtual void Update()
	{
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			missions = !missions;
		}
	}
}
