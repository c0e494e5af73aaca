/*
 * Colours this object white while target_waypoint.waypoint_nr is 3, and yellow otherwise.
 */
using UnityEngine;
 
[System.Serializable]
public class w3 : MonoBehaviour{


public void Update(){
if(target_waypoint.waypoint_nr==3){
renderer.material.color = Color.white;
}else{
renderer.material.color = Color.yellow;
}
}

}
