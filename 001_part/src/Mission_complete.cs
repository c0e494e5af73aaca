using System;
using UnityEngine;

/// <summary>
/// Mission success flag. It follows the goal tracker of the running mission (Complete_mission_2,
/// 4 to 9) and stays set once that tracker reports complete.
/// </summary>
[Serializable]
public class Mission_complete : MonoBehaviour
{
	/// <summary>
	/// The running mission, copied from Level in Start, so the weapon scripts compare with Level's
	/// numbers (23 to 25 free flight, 100 airshow).
	/// </summary>
	[NonSerialized]
	public static int levelNumber;

	[NonSerialized]
	public static bool missionComplete;

	public virtual void Awake()
	{
		// Nothing is running until Start reads Level.
		levelNumber = 0;
		missionComplete = false;
	}

	public virtual void Start()
	{
		levelNumber = Level.in_missionNr;
	}

	public virtual void Update()
	{
		bool complete = false;
		if (levelNumber == 2)
		{
			complete = Complete_mission_2.complete;
		}
		else if (levelNumber == 4)
		{
			complete = Complete_mission_4.complete;
		}
		else if (levelNumber == 5)
		{
			complete = Complete_mission_5.complete;
		}
		else if (levelNumber == 6)
		{
			complete = Complete_mission_6.complete;
		}
		else if (levelNumber == 7)
		{
			complete = Complete_mission_7.complete;
		}
		else if (levelNumber == 8)
		{
			complete = Complete_mission_8.complete;
		}
		else if (levelNumber == 9)
		{
			complete = Complete_mission_9.complete;
		}
		// Latched: the flag is never cleared here once set.
		if (complete)
		{
			missionComplete = true;
		}
	}
}
