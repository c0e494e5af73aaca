/*
 * Picks a landing sound from impact speed: above 4 plays the gear sound if the gear is intact,
 * otherwise the plain sound; above 1 up to 4 plays the plain sound.
 */
using UnityEngine;

[System.Serializable]
public class Landing_hard : MonoBehaviour {
 	
	public AudioSource sound_Land_Hard;
	public AudioSource sound_Land_Hard_Gear;
    
	public virtual void OnCollisionEnter ( Collision collision  ){
		
	if(collision.relativeVelocity.magnitude > 4){
		if(helicopter_script.gearDestroyed != true){	   
			sound_Land_Hard_Gear.Play();
		} else {
			sound_Land_Hard.Play();
		}
	} else
	if(collision.relativeVelocity.magnitude > 1){
		sound_Land_Hard.Play();
	}
	}
}
