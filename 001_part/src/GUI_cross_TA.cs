/*
 * Shows a single crosshair texture only while the FLIR view is on and target_helfires.locked is
 * true, and hides it otherwise.
 */
using UnityEngine;

public class GUI_cross_TA : MonoBehaviour {

	public Texture2D cross;
	
	void Awake () {
			
		guiTexture.enabled = false;
		
		useGUILayout = false;
	
	}
	
	void Update () {
	
		
		
	
		if (Flir_script.inFlir == true && target_helfires.locked == true) {
			guiTexture.enabled = true;
			
			guiTexture.texture = cross; 
			
			if (Flir_fov.wide == true){
			}
		}
		else {
			guiTexture.enabled = false;
		}
		
	}
}
