/*
 * Holds the shared target tutorial stage stav, which is reset to 0 on Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class NOTE_variables : MonoBehaviour
{
	[NonSerialized]
	public static int stav;
	
	public virtual void Awake()
	{
		stav = 0;
	}
}
