/*
 * Zoom-out button for the minimap. It works the same way as map_zoom_in, but a click grows the
 * minimap camera's orthographic size by 500 while it is below 5500. It is shown only when
 * unpaused, the map is visible and the view is third person.
 */
using UnityEngine;

[System.Serializable]
public class map_zoom_out : MonoBehaviour {
	

	public Texture2D tex;

	public Camera minimap_Camera;
	
	public void Start (){
		
		
		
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
					// The check comes before the add, so the size can pass 5500, e.g. 5400 becomes
					// 5900.
					if (minimap_Camera.orthographicSize < 5500){
						minimap_Camera.orthographicSize += 500;
					}
					
				}
				
				
			} else
				guiTexture.enabled = false;
			
			
		} else
			guiTexture.enabled = false;
	}
	
}
