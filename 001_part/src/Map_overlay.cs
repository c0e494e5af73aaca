using UnityEngine;

[System.Serializable]
public class Map_overlay : MonoBehaviour {
 	
	public Texture2D mapOverlay;
    
	/// <summary>
	/// Sizes the overlay for the device by width or device generation. The checks run in order and
	/// the first match wins.
	/// </summary>
	public virtual void Start (){
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen){
			//for ipad retina
			var value1 = -257*2;
			Rect temp = guiTexture.pixelInset;
			temp.x = value1;
			guiTexture.pixelInset = temp;
			var value2 = -193*2;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = value2;
			guiTexture.pixelInset = temp1;
			var value3 = 512*2;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = value3;
			guiTexture.pixelInset = temp2;
			var value4 = 385*2;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = value4;
			guiTexture.pixelInset = temp3;
		} else if (Screen.width == 1024 || iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen){
			// The x and y offsets are about half the width and height, so the overlay sits centred
			// on the GUI texture's anchor.
			var value1 = -257;
			Rect temp = guiTexture.pixelInset;
			temp.x = value1;
			guiTexture.pixelInset = temp;
			var value2 = -193;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = value2;
			guiTexture.pixelInset = temp1;
			var value3 = 512;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = value3;
			guiTexture.pixelInset = temp2;
			var value4 = 385;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = value4;
			guiTexture.pixelInset = temp3;
		} else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5 || Screen.width == 1136){
				var value1 = -285;
			Rect temp = guiTexture.pixelInset;
			temp.x = value1;
			guiTexture.pixelInset = temp;
			var value2 = -160;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = value2;
			guiTexture.pixelInset = temp1;
			var value3 = 570;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = value3;
			guiTexture.pixelInset = temp2;
			var value4 = 320;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = value4;
			guiTexture.pixelInset = temp3;
		} else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen || Screen.width == 960){
			var value1 = -240;
			Rect temp = guiTexture.pixelInset;
			temp.x = value1;
			guiTexture.pixelInset = temp;
			var value2 = -160;
			Rect temp1 = guiTexture.pixelInset;
			temp1.y = value2;
			guiTexture.pixelInset = temp1;
			var value3 = 480;
			Rect temp2 = guiTexture.pixelInset;
			temp2.width = value3;
			guiTexture.pixelInset = temp2;
			var value4 = 320;
			Rect temp3 = guiTexture.pixelInset;
			temp3.height = value4;
			guiTexture.pixelInset = temp3;
		}
	}
	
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
    		// Holding a touch still on the overlay closes the map.
    		foreach (Touch touch in Input.touches){
        		if (touch.phase == TouchPhase.Stationary)
            			if (guiTexture.HitTest (touch.position)){
						Map_script.showMap = false;
					}
	}
	} else {
	   // The overlay is hidden outside the third-person view, whatever showMap is.
	   guiTexture.enabled=false;
	}
	}
}
