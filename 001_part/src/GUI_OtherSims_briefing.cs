/*
 * Sizes a GUITexture for the running device once, assigns the briefing texture, and starts it
 * hidden; from then on Update shows it only while OtherSims.otherSims is true. Start takes one
 * branch by screen width or iPhoneSettings.generation. Wide screens and third- and
 * fourth-generation iPads double the inset's width and height. iPad 2 and the first iPad mini keep
 * the authored size. The iPhone 5 group and the iPhone 4, 4S and iPod touch group get fixed
 * rectangles. Any other device keeps the inset set in the scene.
 */
using UnityEngine;

public class GUI_OtherSims_briefing : MonoBehaviour {
	
	public Texture2D tex;
    void Start () {
					
		// w and h are read from the scene inset before any branch runs, so the large-screen branch
		// doubles the authored size; for example, 200x100 becomes 400x200.
		float w;
		float h;
		
		w= guiTexture.pixelInset.width;
		h= guiTexture.pixelInset.height;
	
		if (Screen.width>2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen){
			w = w * 2;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, w, guiTexture.pixelInset.height);
			
			h = h * 2;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, h);
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen){
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, w, guiTexture.pixelInset.height);
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, h);
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5){
			// The iPhone 5 box is 400x200, with its lower-left corner at (-300, -100) from the
			// texture's screen position.
			int x = -300;
			
			guiTexture.pixelInset = new Rect(x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int y = -100;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width = 400;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 200;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S ||iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen){
			// The same 400x200 box as on iPhone 5, but 30 pixels further right, at x -270.
			int x1 = -270;
			
			guiTexture.pixelInset = new Rect(x1, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int y1 = -100;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y1, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width1 = 400;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width1, guiTexture.pixelInset.height);
			
			int height1 = 200;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height1);
		}
		
		// The texture is only assigned here, after the inset is final. Starting hidden means
		// nothing shows until Update first sees the flag.
		guiTexture.texture = tex;
		
		guiTexture.enabled=false;
	
	}
	
	void Update () {
	
		// This is polled every frame, so visibility follows the flag with at most one frame of
		// lag.
		if (OtherSims.otherSims == true){
			guiTexture.enabled = true;
		}
		else {
			guiTexture.enabled = false;
		}
	}
}
