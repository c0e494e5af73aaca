using System;
using UnityEngine;

[Serializable]
public class Destruction_Marinak_5 : MonoBehaviour
{
	/// <summary>
	/// Acts only while Level.in_missionNr is 8. It then destroys the object, leaving an explosion
	/// at its own position and a Sarge_dead_Prefab at a fixed world point; the timer condition can
	/// also force getHit.
	/// </summary>
	public GameObject explosion_Prefab;

	[NonSerialized]
	public static bool getHit;

	[NonSerialized]
	public static int missileHits;

	[NonSerialized]
	public static int gunHits;

	public GameObject Sarge_dead_Prefab;

	public Vector3 position;

	public virtual void Awake()
	{
		gunHits = 0;
		missileHits = 0;
		getHit = false;
	}

	public virtual void Update()
	{
		if (Level.in_missionNr == 8)
		{
			// The corpse goes to this fixed point, not to where the object stands.
			position = new Vector3(2382.358f, -146.3f, 859.7006f);
			if (getHit == true)
			{
				UnityEngine.Object.Instantiate(explosion_Prefab, base.transform.position, base.transform.rotation);
				UnityEngine.Object.Instantiate(Sarge_dead_Prefab, position, base.transform.rotation);
				UnityEngine.Object.Destroy(base.gameObject);
			}
			// A flag set here is acted on at the top of the next frame's Update.
			if (Fuel.timerGui == 4000 && Complete_mission_8.complete != true)
			{
				getHit = true;
			}
		}
	}
}
