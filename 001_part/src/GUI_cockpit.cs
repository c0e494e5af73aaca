using UnityEngine;
 
 public class GUI_cockpit : MonoBehaviour {
 
 	void Awake () {
 	
 			
 	}
 	
 	void Update () {
 	 
 		bool _clicked = true;
 		
 		if (Flir_script.inCockpit == _clicked) {
 		}
 		
 	}
}
