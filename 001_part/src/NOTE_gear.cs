/*
 * Sizes and places the gear tutorial note by screen width or device generation, then keeps it
 * hidden. During mission 1 with the tutorial on, it shows the note two seconds after `NOTE_hover`
 * sets `showGearNote`, but only while `groundHit.distance` is above 10. Once `gear.gearIsOn` is
 * false at that height, `Delay` sets `NOTE_pedals.showPedalsNote` and destroys this object. This
 * is the middle step of a chain of static flags running from the hover note, to the gear note, to
 * the pedals note.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_gear : MonoBehaviour
{
	
	public Texture2D tex;
	[System.NonSerialized]
	static public bool showGearNote;

	public void Start()
	{
		// The large layout is used for widths above 2000 or the generations listed here: inset
		// (-880, 450), size 1024x512. The later branches halve the size to 512x256 and move x per
		// generation group. A generation not listed, at a width of 2000 or less, keeps the inset
		// set in the scene.
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen) {
			int xPos = -880;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = 450;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 1024;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen) {
			int xPos = -440;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = 225;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5) {
			int xPos = -500;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = 165;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) {
			int xPos = -410;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = 165;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		
		// Static fields outlive scene loads, so the flag is cleared here to stop a value left from
		// an earlier scene from showing the note at once.
		showGearNote = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
	
	public void Update ()
	{
		if (NOTE_engOn.showTutorial == true){
			
			if(Level.in_missionNr == 1) {
				if(showGearNote == true) {
					// The note is held back while the distance is 10 or less. `NOTE_hover.Start`
					// sets that distance to 0, so a fresh scene begins held back.
					if(!(Dashboard_Gauges_Script.groundHit.distance <= 10)) {
						StartCoroutine(ShowGearNote());
					}
				}
				// This test does not depend on `showGearNote`, so `Delay` can run even if the note
				// was never shown.
				if(!gear.gearIsOn) {
					if(!(Dashboard_Gauges_Script.groundHit.distance <= 10)) {
						// Each qualifying frame starts another `Delay`. The first one to finish
						// destroys the object, and the coroutines still pending on it end with it.
						StartCoroutine(Delay());
					}
				}
			}
		}
	}
	
	public IEnumerator ShowGearNote()
	{
		yield return new WaitForSeconds(2f);
		
		guiTexture.enabled = true;
	}	
	
	public IEnumerator Delay()
	{
		yield return new WaitForSeconds(2f);
		// The pedals flag is set before `Destroy`, so the handoff still happens even though this
		// object goes away.
		NOTE_pedals.showPedalsNote = true;
		guiTexture.enabled = false;
		Destroy(gameObject);
	}	
}
