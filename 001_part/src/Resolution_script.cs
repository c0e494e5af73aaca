using System;
using UnityEngine;

/// <summary>
/// Low-resolution session flag. LowRes sets it; Info, GUI_guit and the weapons read it.
/// </summary>
[Serializable]
public class Resolution_script : MonoBehaviour
{
	[NonSerialized]
	public static bool lowRes;
}
