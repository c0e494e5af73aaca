/*
 * Emits rotor dust while either helicopter script reports a rotor speed of at least 0.05 and the
 * ground is within 3 units.
 */
using UnityEngine;

[System.Serializable]
public class Kour_vrtule : MonoBehaviour {
 	
	public ParticleEmitter kour;
    
	public virtual void Awake (){
	   kour.emit = false;
	}
	
	
	
	public virtual void Update (){
	if(helicopter_script.rotor_Velocity >= 0.05 || arcade_helicopter_script.rotor_Velocity >= 0.05){
	// When the rotor is fast but the craft is above 3 units, emission keeps whatever state it last
	// had.
	if(Dashboard_Gauges_Script.groundHit.distance <= 3){
	   kour.emit = true ;
	}
	} else {
	   kour.emit = false ;
	}
	}
}
