using UnityEngine;
 
 public class GUI_cross_center : MonoBehaviour {
 
 	public Texture2D cross;
 	
 	void Awake () {
 			
 		guiTexture.enabled = false;
 		
 		useGUILayout = false;
 	
 	}
 	
 	void Update () {
 	
 		
 		bool _clicked = true;
 		
 		
 	
 		// Counterpart of GUI_cross_TA, shown in FLIR only while there is no lock. The texture is
 		// set only in wide view; otherwise the last one stays.
 		if (Flir_script.inFlir == _clicked && target_helfires.locked == false) {
 			guiTexture.enabled = true;
 			
 			if (Flir_fov.wide == _clicked){
 				guiTexture.texture = cross; 
			
 			}
 		}
 		else {
 			guiTexture.enabled = false;
 		}
 		
 	}
 }
