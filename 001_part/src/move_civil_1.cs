/*
 * Animates a civilian: looking_around replays until Destruction_civil_1.getHit is true, then die
 * plays once and die_played latches, in every level. After that LateUpdate starts Delay every
 * frame, and dead turns true one second after the first of them starts.
 */
using System;
using UnityEngine;

[Serializable]
public class move_civil_1 : MonoBehaviour
{
	public bool die_played;
	public bool dead;

    public virtual void Awake() {
		die_played = false;
		dead = false;
       
		animation["walking"].layer=0;
		// die sits on layer 7, above every other clip here, so it outweighs any clip still
		// playing.
		animation["die"].layer=7;	
		animation["stay_free"].layer=2;
		animation["talking"].layer=3;		
		animation["sit"].layer=4;
		animation["boring"].layer=5;
		animation["looking_around"].layer=6;	
		
 
        animation.wrapMode = WrapMode.Loop;   
        animation["die"].wrapMode = WrapMode.Once;
        animation["sit"].wrapMode = WrapMode.Once;
    }
 
    public virtual void Update() {
		if (Mission_complete.levelNumber==23 || Mission_complete.levelNumber==14)	{
			if (Destruction_civil_1.getHit==true)	{
				animation.Stop("looking_around");
				if (!die_played)	{
					animation.Play("die");
					die_played=true;
				}
			}
			else {
				animation.Play("looking_around");				
			}
		}
		
		else    {
			if (Destruction_civil_1.getHit==true)	{
				animation.Stop("looking_around");
				if (!die_played)	{
					animation.Play("die");
					die_played=true;								
				}
			}	
			else {
				animation.Play("looking_around");				
			}
		}
	}
	
	public virtual void LateUpdate () {
		if (die_played==true) 	StartCoroutine_Auto(Delay());	
	}
	
	public virtual System.Collections.IEnumerator Delay () {		
		// Coroutines started after dead is set end at once; those started earlier still wait and
		// set it again.
		if (!dead)	{
			yield return new WaitForSeconds(1);		
			dead=true;
		}
	}
}
