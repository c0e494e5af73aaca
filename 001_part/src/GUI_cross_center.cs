/*
 * The counterpart of the locked crosshair: visible in FLIR only while there is no lock. Its
 * texture is assigned only when Flir_fov.wide is true.
 */
using UnityEngine;
 
 public class GUI_cross_center : MonoBehaviour {
 
 	public Texture2D cross;
 	
 	void Awake () {
 			
 		guiTexture.enabled = false;
 		
 		useGUILayout = false;
 	
 	}
 	
 	void Update () {
 	
 		
 		
 	
 		if (Flir_script.inFlir == true && target_helfires.locked == false) {
 			guiTexture.enabled = true;
 			
 			if (Flir_fov.wide == true){
 				guiTexture.texture = cross; 
			
 			}
 		}
 		else {
 			guiTexture.enabled = false;
 		}
 		
 	}
 }
