/*
 * Sizes and centres the map overlay for the device or screen width, shows it in third-person view
 * only while showMap is set, and closes the map on a held touch.
 */
using UnityEngine;

[System.Serializable]
public class Map_overlay : MonoBehaviour {
 	
	public Texture2D mapOverlay;
    
	public virtual void Start (){
		// The branches are tested in order and the first match wins; screens wider than 2000 or
		// third- and fourth-generation iPads get the doubled rect, 1024x770 at (-514, -386).
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen){
			//for ipad retina
			Rect temp = guiTexture.pixelInset;
			temp.x = -257*2;
			guiTexture.pixelInset = temp;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = -193*2;
			guiTexture.pixelInset = temp1;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = 512*2;
			guiTexture.pixelInset = temp2;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = 385*2;
			guiTexture.pixelInset = temp3;
		} else if (Screen.width == 1024 || iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen){
			Rect temp = guiTexture.pixelInset;
			temp.x = -257;
			guiTexture.pixelInset = temp;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = -193;
			guiTexture.pixelInset = temp1;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = 512;
			guiTexture.pixelInset = temp2;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = 385;
			guiTexture.pixelInset = temp3;
		} else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5 || Screen.width == 1136){
			Rect temp = guiTexture.pixelInset;
			temp.x = -285;
			guiTexture.pixelInset = temp;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = -160;
			guiTexture.pixelInset = temp1;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = 570;
			guiTexture.pixelInset = temp2;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = 320;
			guiTexture.pixelInset = temp3;
		} else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen || Screen.width == 960){
			Rect temp = guiTexture.pixelInset;
			temp.x = -240;
			guiTexture.pixelInset = temp;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = -160;
			guiTexture.pixelInset = temp1;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = 480;
			guiTexture.pixelInset = temp2;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = 320;
			guiTexture.pixelInset = temp3;
		}
	}
	
	/// <summary>
	/// Awake runs before Start, so the texture is assigned before the inset is sized.
	/// </summary>
	public virtual void Awake (){
	   useGUILayout = false;
	   guiTexture.texture = mapOverlay;
	}

	
	
	public virtual void Update (){
	if (Flir_script.inThird == true) {
		if(Map_script.showMap == false){
	   		guiTexture.enabled=false;
		} else {
	   		guiTexture.enabled=true;
		}
    		// Only Stationary touches close the map, so a touch that begins or moves does not;
    		// while showMap is already false, a hit sets the same value again and changes nothing.
    		foreach (Touch touch in Input.touches){
        		if (touch.phase == TouchPhase.Stationary)
            			if (guiTexture.HitTest (touch.position)){
						Map_script.showMap = false;
					}
	}
	} else {
	   guiTexture.enabled=false;
	}
	}
}
