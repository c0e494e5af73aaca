/*
 * Sizes the background for the other-simulators screen by device type and shows it only while
 * OtherSims.otherSims is true. Start fixes the pixel inset and hides the texture once. Update then
 * sets visibility from the flag every frame.
 */
using UnityEngine;

public class GUI_OtherSims_background : MonoBehaviour {
    public Texture2D tex;
    
    public virtual void Start (){
		
		
		float pixelWidth;
		float pixelHeight;
		
		pixelWidth=guiTexture.pixelInset.width;
		pixelHeight=guiTexture.pixelInset.height;
		
		// Large screens and third- and fourth-generation iPads get 1200 by 876, exactly twice the
		// 600 by 438 used in the other branches. Setting x and y to minus half of each side
		// centres the texture on the object's position.
		if(Screen.width > 2000 || iPhoneSettings.generation==iPhoneGeneration.iPad3Gen ||iPhoneSettings.generation==iPhoneGeneration.iPad4Gen){
		
		// Each field is written to a copy of the Rect struct and then assigned back, because
		// changing the copy that pixelInset returns cannot change the texture.
		Rect inset=guiTexture.pixelInset;
		inset.x=-600;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-438;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=1200;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=876;
		guiTexture.pixelInset =inset;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPad2Gen || iPhoneSettings.generation==iPhoneGeneration.iPadMini1Gen){
		
		Rect inset=guiTexture.pixelInset;
		inset.x=-300;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-219;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=600;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=438;
		guiTexture.pixelInset =inset;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone5){
		
		Rect inset=guiTexture.pixelInset;
		inset.x=-300;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-219;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=600;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=438;
		guiTexture.pixelInset =inset;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone4 || iPhoneSettings.generation==iPhoneGeneration.iPhone4S || iPhoneSettings.generation==iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation==iPhoneGeneration.iPodTouch5Gen){
		
		Rect inset=guiTexture.pixelInset;
		inset.x=-300;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-219;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=600;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=438;
		guiTexture.pixelInset =inset;
		
		}
		
    	// A device that matches no branch keeps the inset set in the scene, but it still gets tex
    	// and starts hidden.
    	guiTexture.texture = tex;
		guiTexture.enabled = false;
    }
    
	public virtual void Update (){
		
		if(OtherSims.otherSims==true){
			guiTexture.enabled = true;}else{
			guiTexture.enabled = false;
		}
		
	}
}
