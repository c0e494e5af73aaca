using System;
using UnityEngine;

/// <summary>
/// Pause button: a tap toggles the pause, stopping time while paused and restoring it after.
/// </summary>
[Serializable]
public class Pause_script : MonoBehaviour
{
	[NonSerialized]
	public static bool pauseValue;

	public virtual void Awake()
	{
		pauseValue = false;
	}

	public virtual void Update()
	{
		// Update still runs at timeScale 0, so the same button resumes the game.
		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			pauseValue = !pauseValue;
			if (pauseValue)
			{
				Time.timeScale = 0;
			}
			else
			{
				Time.timeScale = 1;
			}
		}
	}
}
