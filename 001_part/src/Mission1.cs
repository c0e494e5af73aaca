using System;
using UnityEngine;

/// <summary>
/// Chosen mission number. Info writes 23 (free flight); nothing in the scripts reads it.
/// </summary>
[Serializable]
public class Mission1 : MonoBehaviour
{
	[NonSerialized]
	public static int mission;

	public virtual void Awake()
	{
		mission = 0;
	}
}
