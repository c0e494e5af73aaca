using System;
using UnityEngine;

/// <summary>
/// Hit flags of terrorist 3. Homing and the gun scripts raise them; move_terrorist_3 reacts.
/// </summary>
[Serializable]
public class Destruction_terrorist_3 : MonoBehaviour
{
	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	/// <summary>
	/// Resets shared static hit state on load, so each scene starts unhit.
	/// </summary>
	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}
}
