/*
 * Start copies this object's height onto defaultPositionY, and Update then moves the object's
 * height in three steps based on the distance to the ground.
 */
using UnityEngine;

[System.Serializable]
public class Letiste_move : MonoBehaviour {
 	
	public Transform defaultPositionY;
    
	public virtual void Start (){
Vector3 temp = defaultPositionY.position;
temp.y = transform.position.y;
defaultPositionY.position = temp;
	}
	
	
	
	public virtual void Update (){
	// 201 gives y 10; a distance of exactly 200 or exactly 5 falls into the middle band and gives
	// y 5.
	if(Dashboard_Gauges_Script.groundHit.distance > 200){	  
	//Run on 200m distance
		{
Vector3 temp = transform.position;
temp.y = 10;
transform.position = temp;
	}
	} else {
		if(Dashboard_Gauges_Script.groundHit.distance < 5){
		//Run on 5m distance
		{
Vector3 temp = transform.position;
// Distances below 5, such as 3, put the object at y 0.1.
temp.y = 0.1f;
transform.position = temp;
	}
		} else {
		//Run on 5m ~ 200m distance
		{
Vector3 temp = transform.position;
temp.y = 5;
transform.position = temp;
	}
		}
	}
	}
}
