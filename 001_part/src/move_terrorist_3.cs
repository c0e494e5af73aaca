/*
 * Animates a terrorist in two modes: in mission 12 it walks until Destruction_terrorist_3.getHit,
 * then plays die_spin once; in other missions failed_radius.fired3 fades it into stand_to_squak
 * and back through squak_to_stand, and a hit cross-fades die_spin. While squatting and unhit it
 * also yaws slightly each frame. In mission 12, Delay turns off the rigidbody one second after
 * death.
 */
using System;
using UnityEngine;

[Serializable]
public class move_terrorist_3 : MonoBehaviour
{
	public bool die_played;
	public bool squak_played;
	public bool staying=true;
	public bool dead;

    public virtual void Awake() {
		die_played = false;
		squak_played = false;
		dead = false;
       
		animation["die_spin"].layer=1;	
			
        animation.wrapMode = WrapMode.Loop;   
        animation["die_spin"].wrapMode = WrapMode.Once;
        animation["stand_to_squak"].wrapMode = WrapMode.Once;
        animation["squak_to_stand"].wrapMode = WrapMode.Once;
        animation["hide"].wrapMode = WrapMode.Once;	
		
		if (Level.in_missionNr==12)	{
			// Only die_spin and, in mission 12, walk get explicit layers; other clips stay on
			// layer 0.
			animation["walk"].layer=2;
			animation.Play("walk");			
		}
    }
 
    public virtual void Update() {
		if (Level.in_missionNr==12)	{
			if (Destruction_terrorist_3.getHit==true)	{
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
		
		else {
			if (Destruction_terrorist_3.getHit==true)	{
				animation.Stop("staying");
				if (!die_played)	{
					animation.CrossFade("die_spin");
					die_played=true;
				}				
			}				
			else {			
				if (failed_radius.fired3==true)	{   
					if (!squak_played)	{
						animation.CrossFade("stand_to_squak");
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
		
			// Random.value is 0 to 1, so each frame adds 0 to 0.5 degrees about y, roughly 15
			// degrees a second on average at 60 fps.
			if (!staying && !Destruction_terrorist_3.getHit)	transform.Rotate(0,(UnityEngine.Random.value/2),0);	
		}	
			
	}
	
	public virtual void LateUpdate () {
		if (die_played==true) 	StartCoroutine_Auto(Delay());	
	}
	
	public virtual System.Collections.IEnumerator Delay () {		
		if (Level.in_missionNr==12 && !dead)	{
			yield return new WaitForSeconds(1);		
			rigidbody.active=false;		
			dead=true;
		}
	}	
}
