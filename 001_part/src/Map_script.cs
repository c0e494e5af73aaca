/*
 * Activates the map camera only while showMap is set, the game is not paused and the FLIR view is
 * off; every other combination deactivates it.
 */
using UnityEngine;

[System.Serializable]
public class Map_script : MonoBehaviour {
 	
      public GameObject camera_map;
      public static  bool showMap;
	  
      public virtual void Awake (){
      camera_map.active = false;
      showMap = false;
	  }
	  
      
	
	
	public virtual void Update (){
	  if(showMap == true){
	      	 if(Pause_script.pauseValue == false){
	 	     if(Flir_script.inFlir == false){
	      		camera_map.active = true;
	 	     } else {
              camera_map.active = false;
	         }
	      	  } else {
	     	  camera_map.active = false; 
	      	 }
	  } else {
	  camera_map.active = false;  
	  }
	}
}
