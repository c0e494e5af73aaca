/*
 * Shows a map icon in third-person view, and clicking the icon toggles the shared showMap flag and
 * sets GUI_map_note.showGUI.
 */
using UnityEngine;

[System.Serializable]
public class Map_Icon : MonoBehaviour {
 	
	public Texture2D mapIcon;
    
	public virtual void Awake (){
	   useGUILayout = false;
	   guiTexture.texture = mapIcon;
	}
	
	public virtual void Start (){
		// Only exact widths resize the icon: 2560 gives 128, 1920 gives 96, and 1280, 1440 or 1024
		// give 64; any other width keeps the inset set in the editor.
		if(Screen.width == 2560){
	   guiTexture.pixelInset = new Rect (0,0,128,128);
		} else if (Screen.width == 1920){
	   guiTexture.pixelInset = new Rect (0,0,96,96);
		} else if (Screen.width == 1280){
	   guiTexture.pixelInset = new Rect (0,0,64,64);
		} else if (Screen.width == 1440){
	   guiTexture.pixelInset = new Rect (0,0,64,64);
		} else if (Screen.width == 1024){
	   guiTexture.pixelInset = new Rect (0,0,64,64);
		}
	}

	
	
	public virtual void Update (){
	// Outside third-person view the icon is hidden and clicks are ignored.
	if (Flir_script.inThird == true) {
	guiTexture.enabled=true;
	if (Input.GetMouseButtonDown(0)){
               if(guiTexture.HitTest(Input.mousePosition)){
               	    GUI_map_note.showGUI = true;
                    if(Map_script.showMap == false){
                    Map_script.showMap = true;
			} else {
                    Map_script.showMap = false;
			}
		}
	}
	} else {
	guiTexture.enabled=false;
	}
	
	}
}
