/*
 * Shows a full-screen FLIR crosshair. Start sizes the GUITexture to the device's whole resolution.
 * Update shows it only while Flir_script.inFlir is true, picking the wide or close texture from
 * Flir_fov.wide. Awake hides it first, so it stays hidden until an Update sees FLIR on. Each
 * branch centres the inset on the texture's position by setting x and y to minus half the width
 * and height. Devices matching no branch keep the scene inset.
 */
using UnityEngine;
 
 public class GUI_cross : MonoBehaviour {
 
 	public Texture2D cross;
 	public Texture2D crossClose;
 	
 	void Awake () {
 			
 		guiTexture.enabled = false;
 		
 		useGUILayout = false;
 	
 	}
 	
 	void Start () {
 					
		int x;
		int y;

		
		// The screen-width test comes first, so any screen wider than 2000 pixels takes the
		// 2048x1536 rectangle regardless of generation; x -1024 is half of 2048.
		if (Screen.width>2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen){
			x = -1024;
			
			guiTexture.pixelInset = new Rect(x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			y = -768;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width = 2048;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 1536;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen){
			// Half the size of the large-screen box: 1024x768, centred at (-512, -384).
			x = -512;
			
			guiTexture.pixelInset = new Rect(x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			y = -384;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width1 = 1024;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width1, guiTexture.pixelInset.height);
			
			int height1 = 768;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height1);
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5){
			// 1136x640, centred with x -568 and y -320.
			int x1 = -568;
			
			guiTexture.pixelInset = new Rect(x1, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int y1 = -320;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y1, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width2 = 1136;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width2, guiTexture.pixelInset.height);
			
			int height2 = 640;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height2);
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S ||iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen){
			// 960x640: the same height as the iPhone 5 box but 176 pixels narrower, with x -480.
			int x3 = -480;
			
			guiTexture.pixelInset = new Rect(x3, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int y3 = -320;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y3, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width3 = 960;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width3, guiTexture.pixelInset.height);
			
			int height3 = 640;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height3);
		}
		
 	}
 	
 	void Update () {
 	
 		
 		
 	
 		if (Flir_script.inFlir == true) {
 			guiTexture.enabled = true;
 			
 			// The texture is only switched while FLIR is on; when FLIR is off, the last texture
 			// stays assigned but hidden.
 			if (Flir_fov.wide == true){
 				guiTexture.texture = cross; 
			
 			}
 			else {
 				guiTexture.texture = crossClose; 
 			}
 		}
 		else {
 			guiTexture.enabled = false;
 		}
 		
 	}
 }
