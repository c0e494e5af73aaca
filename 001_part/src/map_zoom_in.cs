/*
 * Zoom-in button for the minimap. Start sizes its GUI texture from the screen width. LateUpdate
 * shows the button only when the game is unpaused, the map is shown and the view is third person,
 * and a click on it shrinks the minimap camera's orthographic size by 500.
 */
using UnityEngine;

[System.Serializable]
public class map_zoom_in : MonoBehaviour {
	

	public Texture2D tex;

	public Camera minimap_Camera;
	
	public void Start (){
		
		
		
		// For any other width the scene's pixelInset is left unchanged.
		if (Screen.width == 1920)
			guiTexture.pixelInset = new Rect (0, 0, 96, 96);
		else if (Screen.width == 1280)
			guiTexture.pixelInset = new Rect (0, 0, 64, 64);
		else if (Screen.width == 1440)
			guiTexture.pixelInset = new Rect (0, 0, 64, 64);
		else if (Screen.width == 1024)
			guiTexture.pixelInset = new Rect (0, 0, 64, 64);
		
		
		guiTexture.texture = tex;
		guiTexture.enabled = false;
		
		
	}
	
	
	public void LateUpdate () {
		if (!Pause_script.pauseValue){
			
			
			if (Map_script.showMap == true && Flir_script.inThird == true){
				
				guiTexture.enabled = true;
				
				if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)){
					// The size only shrinks while it is above 500, so 1000 ends at 500 and 700
					// ends at 200.
					if (minimap_Camera.orthographicSize > 500){
						minimap_Camera.orthographicSize -= 500;
					}
					
				}
				
				
			} else
				guiTexture.enabled = false;
			
			
		} else
			guiTexture.enabled = false;
	}
	
}
