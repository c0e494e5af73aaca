using System;
using UnityEngine;

/// <summary>
/// Tutorial switch, read from the stored "tutorial" preference (the key NOTE_engOn reads). Only a
/// stored 1 turns it on.
/// </summary>
[Serializable]
public class Tutorial : MonoBehaviour
{
	[NonSerialized]
	public static bool tutorialOn;

	public virtual void Awake()
	{
		tutorialOn = PlayerPrefs.GetInt("tutorial") == 1;
	}
}
