/*
 * When an object named "Collider" enters this trigger, it marks waypoint 1 reached and sets
 * waypoint_nr to 2. Update then destroys this object.
 */
using UnityEngine;
 
[System.Serializable]
public class waypoint1 : MonoBehaviour{

public void OnTriggerEnter(Collider other){
if(other.gameObject.name =="Collider"){
target_waypoint.waypoint1_reached =true;
target_waypoint.waypoint_nr=2;
}

}


public void Update(){
if(target_waypoint.waypoint1_reached==true){
Destroy(gameObject);
}

}

}
