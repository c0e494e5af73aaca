/*
 * Animates a terrorist only in levels 23 and 5: it loops walk or staying respectively until
 * Destruction_terrorist.getHit is true, then stops that clip and plays die_spin once; in any other
 * level Update leaves the animation alone.
 */
using System;
using UnityEngine;

[Serializable]
public class move_terrorist : MonoBehaviour
{
	public bool die_played;
	
    public virtual void Awake() {
		die_played = false;
       
		animation["walk"].layer=0;
		animation["die_spin"].layer=1;		
		animation["staying"].layer=2;
     
        animation.wrapMode = WrapMode.Loop;   
        // die_spin runs a single time; every other clip loops.
        animation["die_spin"].wrapMode = WrapMode.Once;
    }
 
    public virtual void Update() {
		if (Mission_complete.levelNumber==23)	{
			if (Destruction_terrorist.getHit==true)	{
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
		if (Mission_complete.levelNumber==5) {
			if (Destruction_terrorist.getHit==true)	{
				animation.Stop("staying");
				if (!die_played)	{
					animation.Play("die_spin");
					die_played=true;
				}				
			}				
			else {
				animation.Play("staying");				
			}
		}	
	}	
}
