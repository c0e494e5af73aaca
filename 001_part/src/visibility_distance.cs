/*
 * Each frame, enables this renderer only while player is closer than range, which defaults to 4000
 * units.
 */
using UnityEngine;
 
[System.Serializable]
public class visibility_distance : MonoBehaviour{

public Transform player;
public float range=4000;

public void Update(){
float distance =Vector3.Distance(transform.position, player.position);
if(distance < range){
renderer.enabled = true;
}
else{
renderer.enabled = false;
}
}

}
