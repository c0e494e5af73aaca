/*
 * Only checks Flir_script.inCockpit each frame; neither method changes the object.
 */
using UnityEngine;
 
 public class GUI_cockpit : MonoBehaviour {
 
 	void Awake () {
 	
 			
 	}
 	
 	void Update () {
 	 
 		if (Flir_script.inCockpit == true) {
 		}
 		
 	}
}
