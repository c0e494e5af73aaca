/*
 * Keeps the map camera above its target: each frame copies the target's x and z, keeps its own
 * height, and matches the target's yaw; Start sets the camera's roll to the target's yaw once.
 */
using UnityEngine;

[System.Serializable]
public class Map_camera_follow : MonoBehaviour {
 	
	
    	public Transform Target;
    public virtual void Start (){
Vector3 temp = transform.eulerAngles;
temp.z = Target.eulerAngles.y;
transform.eulerAngles = temp;
}	
	
	public virtual void Update (){
	transform.position = new Vector3( Target.position.x, transform.position.y, Target.position.z );
	 
Vector3 temp = transform.eulerAngles;
temp.y = Target.eulerAngles.y;
transform.eulerAngles = temp;
	}
}
