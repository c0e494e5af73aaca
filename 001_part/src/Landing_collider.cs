/*
 * Tracks whether this trigger overlaps the object named Collider3 and sets the shared onTrain
 * flag, plus landedOnTrain when the active mode's rotor speed is below 0.05.
 */
using UnityEngine;

[System.Serializable]
public class Landing_collider : MonoBehaviour {
 	
	public static bool onTrain;
	public static bool landedOnTrain;
    
	public virtual void Awake (){
	   onTrain=false;
	   landedOnTrain=false;
	}
	
	
	
	public virtual void OnTriggerStay ( Collider other  ){
	if(other.gameObject.name == "Collider3"){
	onTrain = true;
	 if(GUI_rotor.simLevel == true){
		if(helicopter_script.rotor_Velocity >= 0.05){ 
	 	landedOnTrain = false;
		} else {
 		landedOnTrain = true;
		}
	}
	 // If both mode flags are set, this arcade check runs last and its result wins.
	 if(GUI_rotor.arcadeLevel == true){
		if(arcade_helicopter_script.rotor_Velocity >= 0.05){ 
	 	landedOnTrain = false;
		} else {
 		landedOnTrain = true;
		}
	}
	}
	}
	
	
	
	public virtual void OnTriggerExit ( Collider other  ){
	if(other.gameObject.name == "Collider3"){
	onTrain = false;
	landedOnTrain = false;
	// Leaving the train also clears the engine-off landed flag.
	GUI_turnoff_engine.landed = false;
	}
	}
}
