using System;
using UnityEngine;

/// <summary>
/// Main menu state (the menu's own buttons are not in the scripts): music stops while
/// stopMusic is set, and temp_scene loads the scene temp_load names.
/// </summary>
[Serializable]
public class Menu_controls : MonoBehaviour
{
	[NonSerialized]
	public static bool stopMusic;

	[NonSerialized]
	public static string temp_load;

	public virtual void Awake()
	{
		stopMusic = false;
		temp_load = null;
	}
}
