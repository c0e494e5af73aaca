/*
 * Colours this object white while target_waypoint.waypoint_nr is 4, and yellow otherwise.
 */
using UnityEngine;
 
[System.Serializable]
public class w4 : MonoBehaviour{


public void Update(){
if(target_waypoint.waypoint_nr==4){
renderer.material.color = Color.white;
}else{
renderer.material.color = Color.yellow;
}
}

}
