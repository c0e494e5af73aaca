/*
 * Keeps one of the two water objects active: FlirWater while Flir_script.inFlir is true and
 * SmartWater otherwise, rechecked every frame.
 */
using UnityEngine;
 
[System.Serializable]
public class water_switch : MonoBehaviour{
public GameObject SmartWater;
public GameObject FlirWater;



public void Start(){
SmartWater.active=true;
FlirWater.active=false;
}

public void Update(){
if(Flir_script.inFlir==true){
SmartWater.active=false;
FlirWater.active=true;
}
else{
SmartWater.active=true;
FlirWater.active=false;
}
}

}
