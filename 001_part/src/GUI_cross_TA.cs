using UnityEngine;

public class GUI_cross_TA : MonoBehaviour {

	public Texture2D cross;
	
	void Awake () {
			
		guiTexture.enabled = false;
		
		useGUILayout = false;
	
	}
	
	void Update () {
	
		
		bool _clicked = true;
		
		
	
		// Lock crosshair, shown only in the FLIR view while target_helfires.locked is true.
		if (Flir_script.inFlir == _clicked && target_helfires.locked == _clicked) {
			guiTexture.enabled = true;
			
			guiTexture.texture = cross; 
			
			if (Flir_fov.wide == _clicked){
			}
		}
		else {
			guiTexture.enabled = false;
		}
		
	}
}
