/*
 * Sizes and places the hover tutorial note by screen width or device generation, hides it, and
 * zeroes `Dashboard_Gauges_Script.groundHit.distance`. During mission 1 with the tutorial on, the
 * note appears once that distance goes above 10. `showHoverNote` then stays true, so the note
 * stays visible. When `Hover.hoverIsOn` becomes true, `Delay` sets `NOTE_gear.showGearNote` and
 * destroys the object in that same frame. This is where the chain of static flags driving the gear
 * and pedals notes begins.
 */
using UnityEngine;

[System.Serializable]
public class NOTE_hover : MonoBehaviour
{
	
	public Texture2D tex;
	[System.NonSerialized]
	static public bool showHoverNote;

	public void Start()
	{
		// Widths above 2000 or the first listed generations get 1024x512 at (-1050, 450). The
		// other groups get 512x256 at smaller offsets. A device matching no branch keeps the inset
		// set in the scene.
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen) {
			int xPos = -1050;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = 450;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 1024;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen) {
			int xPos = -525;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = 225;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5) {
			int xPos = -590;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = 165;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) {
			int xPos = -500;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = 165;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		
		// The flag is static and would otherwise carry over from an earlier scene.
		showHoverNote = false;
		guiTexture.enabled = false;
		guiTexture.texture = tex;
		// Zeroing the shared distance holds back this note, and also the gear and pedals notes,
		// since each of them tests for a distance above 10, until a new distance is written.
		Dashboard_Gauges_Script.groundHit.distance = 0f;
	}
	
	public void Update ()
	{
		if(NOTE_engOn.showTutorial == true){
			if(Level.in_missionNr == 1) {
				// The flag latches: once the distance has passed 10, dropping back below does not
				// hide the note again.
				if(!(Dashboard_Gauges_Script.groundHit.distance <= 10)) {
					showHoverNote = true;
				}

				if(showHoverNote == true) {
					guiTexture.enabled = true;
				}

				// This check runs even if the note was never shown, so the hover step can finish
				// before the note appears.
				if(Hover.hoverIsOn == true) {
					// `Delay` is a plain method here, not a coroutine, so the handoff and the
					// destruction happen in the current frame.
					Delay ();
				}
			}
		}
	}
	
	
	public void Delay()
	{
		NOTE_gear.showGearNote = true;
		guiTexture.enabled = false;
		Destroy(gameObject);
	}	
}
