using UnityEngine;
 
[System.Serializable]
public class waterEffect_script : MonoBehaviour{
public GameObject waterEffect;


public void OnTriggerEnter(Collider other){

if(other.gameObject.name =="River02"){
// Spray is spawned only above 0.3 rotor velocity, once per entry into the trigger, under the name
// that OnTriggerExit looks up.
if(helicopter_script.rotor_Velocity > 0.3f){
Instantiate(waterEffect, transform.position, transform.rotation).name = "waterEffect";
}
}
}


public void OnTriggerExit(Collider other){
if(other.gameObject.name =="River02"){
// Find looks up an object by the exact name "waterEffect", and Destroy removes only the first
// match.
Destroy(GameObject.Find("waterEffect"));
}
}



}
