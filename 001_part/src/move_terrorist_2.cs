/*
 * Animates a terrorist in two modes chosen by Level.in_missionNr: mission 12 walks until
 * Destruction_terrorist_2.getHit, then plays die_spin once; elsewhere failed_radius.fired2 toggles
 * a squat through stand_to_squak and squak_to_stand, and a hit cross-fades die_spin. After death
 * LateUpdate starts Delay every frame, which in mission 12 disables the rigidbody one second later
 * and sets dead.
 */
using System;
using UnityEngine;

[Serializable]
public class move_terrorist_2 : MonoBehaviour
{
	public bool die_played;
	public bool squak_played;
	public bool staying=true;
	public bool dead;

    public virtual void Awake() {
		die_played = false;
		squak_played = false;
		dead = false;
       
		animation["walk"].layer=0;
		animation["die_spin"].layer=1;		
		animation["staying"].layer=2;	
		animation["stand_to_squak"].layer=3;
		animation["squak_to_stand"].layer=4;
		animation["hide"].layer=5;
			
        animation.wrapMode = WrapMode.Loop;   
        animation["die_spin"].wrapMode = WrapMode.Once;
        animation["stand_to_squak"].wrapMode = WrapMode.Once;
        animation["squak_to_stand"].wrapMode = WrapMode.Once;
        animation["hide"].wrapMode = WrapMode.Once;		
		
		if (Level.in_missionNr==12)	{
			// walk moves up to layer 2, above die_spin on layer 1, which is why Update stops walk
			// on a hit.
			animation["walk"].layer=2;
			animation.Play("walk");			
		}
    }
 
    public virtual void Update() {
		if (Level.in_missionNr==12)	{
			if (Destruction_terrorist_2.getHit==true)	{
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
			if (Destruction_terrorist_2.getHit==true)	{
				animation.Stop("staying");
				if (!die_played)	{
					animation.CrossFade("die_spin");
					die_played=true;
				}				
			}				
			else {			
				if (failed_radius.fired2==true)	{   
					// staying is stopped on every frame fired2 holds, not just the first.
					animation.Stop("staying");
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
		}		
	}
	
	public virtual void LateUpdate () {
		if (die_played==true) 	StartCoroutine_Auto(Delay());	
	}
	
	public virtual System.Collections.IEnumerator Delay () {		
		// Outside mission 12 Delay ends at once, so dead stays false there.
		if (Level.in_missionNr==12 && !dead)	{
			yield return new WaitForSeconds(1);	
			rigidbody.active=false;
			dead=true;
		}
	}
}
