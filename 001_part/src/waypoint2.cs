/*
 * When an object named "Collider" enters this trigger, it marks waypoint 2 reached and sets
 * waypoint_nr to 3. Update then destroys this object.
 */
using UnityEngine;
 
[System.Serializable]
public class waypoint2 : MonoBehaviour{

public void OnTriggerEnter(Collider other){
if(other.gameObject.name =="Collider"){
target_waypoint.waypoint2_reached =true;
target_waypoint.waypoint_nr=3;
}
}


public void Update(){
if(target_waypoint.waypoint2_reached==true){
Destroy(gameObject);
}

}

}
