/*
 * Animates a terrorist from static flags: once Destruction_terrorist_1.getHit is true it fades to
 * die_spin once; otherwise failed_radius.fired fades it into stand_to_squak with a small step
 * forward, and clearing that flag plays squak_to_stand before returning to staying. Level 23 adds
 * a walk loop ahead of these steps.
 */
using System;
using UnityEngine;

[Serializable]
public class move_terrorist_1 : MonoBehaviour
{
	public bool die_played;
	public bool squak_played;
	public bool staying=true;

    public virtual void Awake() {
		die_played = false;
		squak_played = false;
       
		animation["die_spin"].layer=1;		
     
        animation.wrapMode = WrapMode.Loop;   
        animation["die_spin"].wrapMode = WrapMode.Once;
        animation["stand_to_squak"].wrapMode = WrapMode.Once;
        animation["squak_to_stand"].wrapMode = WrapMode.Once;
        animation["hide"].wrapMode = WrapMode.Once;
    }
 
    public virtual void Update() {
		if (Mission_complete.levelNumber==23)	{
			if (Destruction_terrorist_1.getHit==true)	{
				animation.Stop("walk");
				if (!die_played)	{
					animation.Play("die_spin");
					die_played=true;
				}				
			}
			
			else {
			animation.Play("walk");
			}
		}
		
		// Runs in every level; in level 23 die_played, set just above, stops this from restarting
		// die_spin.
		if (Destruction_terrorist_1.getHit==true)	{
			animation.Stop("staying");
			if (!die_played)	{
				animation.CrossFade("die_spin");
				die_played=true;
			}				
		}				
		else {			
			if (failed_radius.fired==true)	{   
				if (!squak_played)	{
					animation.CrossFade("stand_to_squak");
					// Moves only on the frame the squat begins: 1 unit per second times deltaTime,
					// about 0.017 at 60 fps.
					transform.Translate(Vector3.forward* (1 * Time.deltaTime));
					staying=false;
					squak_played=true;
				}					
			}
			else {
				squak_played=false;
				if (!staying)	{
					animation.Play("squak_to_stand");
					staying=true;
				}
				else animation.CrossFade("staying");			
			}
				
		}			
			
	}	
}
