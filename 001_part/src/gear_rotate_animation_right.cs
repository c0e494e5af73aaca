/*
 * Mirrors gear_rotate_animation for the opposite wheel. The conditions are the same, but goForward
 * turns it by negative twice rychlostInt degrees per frame and goBackward by positive, so both
 * wheels roll the same way.
 */
using UnityEngine;
using System.Collections;

public class gear_rotate_animation_right : MonoBehaviour {
	
	public bool playing;
	public static bool goForward;
	public static bool goBackward;
	public int speed;

	public void Start()
	{
	}
	
	void Update () 
	{
		speed = Dashboard_Gauges_Script.rychlostInt;

		if((Dashboard_Gauges_Script.groundHit.distance < 0.2f) && (gear.gearIsOn == true))

		{	
			if(goForward == true) 
				transform.Rotate(0,-speed*2,0);

			if(goBackward == true) 
				transform.Rotate(0,speed*2,0);
		}
	}

	public IEnumerator GearForward()
	{
		yield return new WaitForSeconds(1);							 
		playing = true;
	}
}
