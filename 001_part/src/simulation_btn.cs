using System;
using UnityEngine;

/// <summary>
/// Simulation flight choice. Info clears it; nothing in the scripts sets it.
/// </summary>
[Serializable]
public class simulation_btn : MonoBehaviour
{
	[NonSerialized]
	public static bool flySimulation;

	public virtual void Awake()
	{
		flySimulation = false;
	}
}
