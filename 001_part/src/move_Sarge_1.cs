/*
 * Drives a character through the legacy Animation component: Awake gives each clip its own layer,
 * loops every clip but fire_squak and starts fire_squak, and Update plays die_spin once in level 8
 * after Destruction_terrorist_1.getHit turns true. Three coroutines each wait five seconds, then
 * stop everything or swap between fire_stay and fire_squak, with fireStay recording which one is
 * active.
 */
using System;
using UnityEngine;

[Serializable]
public class move_Sarge_1 : MonoBehaviour
{
	public bool die_played;
	public bool fireStay;

    public virtual void Awake() {
		die_played = false;
		fireStay = true;
       
		animation["walk"].layer=0;
		animation["die_spin"].layer=1;		
		animation["staying"].layer=2;
		animation["fire_stay"].layer=3;
		animation["stand_to_squak"].layer=4;
		animation["fire_squak"].layer=5;	
		animation["squak_to_stand"].layer=6;	
     
        animation.wrapMode = WrapMode.Loop; 
        animation["fire_squak"].wrapMode = WrapMode.Once;
        animation.Play("fire_squak");
    }
 
    public virtual void Update() {
		if (Mission_complete.levelNumber==8)	if (Destruction_terrorist_1.getHit==true)	{
			animation.Stop("fire_stay");
			// die_played latches, so die_spin starts only once while getHit stays true.
			if (!die_played)	{
				animation.Play("die_spin");
				die_played=true;
			}				
		}			
	}
	
	public virtual System.Collections.IEnumerator Zastavit () {		
		yield return new WaitForSeconds(5);		
		animation.Stop();
	}
	
    public virtual System.Collections.IEnumerator Zakleknout () {		
		yield return new WaitForSeconds(5);		
		animation.Stop("fire_stay");
		animation.Play("fire_squak");
		fireStay=false;
		yield return null;
	}

    public virtual System.Collections.IEnumerator Zvednout () {		
		yield return new WaitForSeconds(5);		
		animation.Stop("fire_squak");
		animation.Play("fire_stay");
		fireStay=true;
		yield return null;
	}
}
