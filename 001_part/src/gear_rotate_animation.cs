/*
 * Spins this wheel about its local Y axis by twice rychlostInt degrees per frame, not scaled by
 * frame time. It only spins while the gear is down and ground distance is under 0.2. goForward
 * gives positive rotation and goBackward negative; if both are set, the two rotations cancel out.
 */
using UnityEngine;
using System.Collections;

public class gear_rotate_animation : MonoBehaviour {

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
				transform.Rotate(0,speed*2,0);
			
			if(goBackward == true) 
				transform.Rotate(0,-speed*2,0);
		}
	}

	public IEnumerator GearForward()
	{
		yield return new WaitForSeconds(1);							 
		playing = true;
	}
}
