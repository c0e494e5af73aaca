/*
 * Sizes a background for the free-flight view by device type and shows it only while
 * FreeFlight.freeflight is true. Start sets the pixel inset once and hides the texture. After
 * that, Update sets visibility from the flag every frame.
 */
using UnityEngine;

public class GUI_FreeFlight_background : MonoBehaviour {
    public Texture2D tex;
    
    public virtual void Start (){
		
		// Screens wider than 2000 pixels and third- and fourth-generation iPads get a 1024 by 1024
		// inset. Setting x and y to minus half that size centres it on the object's position.
		if(Screen.width > 2000 || iPhoneSettings.generation==iPhoneGeneration.iPad3Gen ||iPhoneSettings.generation==iPhoneGeneration.iPad4Gen){
		
		// Rect is a struct, so each field is edited on a copy that must be assigned back to
		// pixelInset to take effect.
		Rect inset=guiTexture.pixelInset;
		inset.x=-512;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-512;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=1024;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=1024;
		guiTexture.pixelInset =inset;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPad2Gen || iPhoneSettings.generation==iPhoneGeneration.iPadMini1Gen){
		
		// The other listed devices all get the same 512 by 512 inset, half the large-screen size.
		Rect inset=guiTexture.pixelInset;
		inset.x=-256;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-256;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=512;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=512;
		guiTexture.pixelInset =inset;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone5){
		
		Rect inset=guiTexture.pixelInset;
		inset.x=-256;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-256;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=512;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=512;
		guiTexture.pixelInset =inset;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone4 || iPhoneSettings.generation==iPhoneGeneration.iPhone4S || iPhoneSettings.generation==iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation==iPhoneGeneration.iPodTouch5Gen){
		
		Rect inset=guiTexture.pixelInset;
		inset.x=-256;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.y=-256;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.width=512;
		guiTexture.pixelInset =inset;
		
		inset=guiTexture.pixelInset;
		inset.height=512;
		guiTexture.pixelInset =inset;
		
		}
	
		// A device that matches no branch keeps the inset set in the scene. Every device gets tex
		// and starts hidden until Update shows it.
		guiTexture.texture = tex;
		guiTexture.enabled = false;
		
		}
    
	public virtual void Update (){
		
		if(FreeFlight.freeflight==true){
			guiTexture.enabled = true;
		}else{
			guiTexture.enabled = false;
		}
		
	}
}
