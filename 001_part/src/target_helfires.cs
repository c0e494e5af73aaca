using System;
using UnityEngine;

/// <summary>
/// Hellfire target lock. Collects the objects tagged "target" every frame; a pending request
/// (tempLocked) locks the current one, and a locked target that is destroyed drops the lock.
/// </summary>
[Serializable]
public class target_helfires : MonoBehaviour
{
	[NonSerialized]
	public static bool locked;

	/// <summary>
	/// Lock request: GUI_target_switch raises it on a tap, and destroyed targets raise it to move
	/// the lock on. It stays pending while no target is left.
	/// </summary>
	[NonSerialized]
	public static bool tempLocked;

	[NonSerialized]
	public static GameObject[] mytargets;

	/// <summary>
	/// The locked target; Homing steers to it.
	/// </summary>
	[NonSerialized]
	public static Transform targetPos;

	[NonSerialized]
	public static int curtarget;

	public virtual void Awake()
	{
		locked = false;
		tempLocked = false;
		// Empty rather than null, so Create_missile and Homing can read Length before the first
		// Update.
		mytargets = new GameObject[0];
		targetPos = null;
		curtarget = 0;
	}

	public virtual void Update()
	{
		mytargets = GameObject.FindGameObjectsWithTag("target");

		// A destroyed target compares equal to null: the lock is lost with it.
		if (targetPos == null)
		{
			locked = false;
			targetPos = null;
		}

		if (tempLocked && mytargets.Length > 0)
		{
			// The list shrinks as targets die, so the index is brought back inside it.
			if (curtarget < 0 || curtarget >= mytargets.Length)
			{
				curtarget = 0;
			}
			targetPos = mytargets[curtarget].transform;
			locked = true;
			tempLocked = false;
		}
	}
}
