/*
 * Plays landing-gear animations and sounds in response to static flags set by other scripts, and
 * clears each flag once handled so each request plays once. Update checks gear.goDown, then
 * gear.goUp, then Gear_collision.zhoupnuti, so at most one is served per frame. A bump plays
 * "godown" at once and "goup" half a second later from a coroutine.
 */
using UnityEngine;
using System.Collections;

public class gear_animation : MonoBehaviour {

	public AudioSource sound_GearUp;
	public AudioSource sound_GearDown;

	void Awake () 
	{
		//gear vysunout
		animation["vysunuti"].layer = 0;

		//gear zasunout
		animation["zasunuti"].layer = 1;

		// gear godown (při doskoku)
		animation["godown"].layer = 2;

		// gear goup (po sjezdu do země)
		animation["goup"].layer = 3;

		// Clips stop after one pass instead of looping.
		animation.wrapMode = WrapMode.Once;
		gameObject.animation.Play ("wheel_forward");
	}
	
	void Update () 
	{
		if(gear.goDown == true)
		{
			Vysunout();
		}

		else if(gear.goUp == true)
		{
			Zasunout();
		}

		else if(Gear_collision.zhoupnuti == true)
		{
			GearBump();
			StartCoroutine(GearBumpUp());
		}
	}

	public void Vysunout()
	{
		gameObject.animation.Play ("vysunuti");
		sound_GearDown.Play();
		gear.goDown = false;
	}
	
	public void Zasunout()
	{
		gameObject.animation.Play ("zasunuti");
		sound_GearUp.Play();
		gear.goUp = false;
	}

	public void GearBump()
	{
		gameObject.animation.Play ("godown");
		Gear_collision.zhoupnuti = false;

	}

	public IEnumerator GearBumpUp()
	{
		yield return new WaitForSeconds(0.5f);
		gameObject.animation.Play ("goup");
	}
}
