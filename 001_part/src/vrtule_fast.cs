/*
 * Hidden from Awake on; visible only while helicopter_script.rotor_Velocity exceeds 0.25.
 */
using UnityEngine;
 
[System.Serializable]
public class vrtule_fast : MonoBehaviour{

public void Awake(){
renderer.enabled = false; 
}

public void Update(){
if(helicopter_script.rotor_Velocity > 0.25f){
renderer.enabled = true; 
}
else{
renderer.enabled = false; 
}
}

}
