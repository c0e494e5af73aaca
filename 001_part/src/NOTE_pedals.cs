/*
 * Sizes and places the pedals tutorial note, hides it, and clears the static note flag and both
 * tap flags. During mission 1 with the tutorial on, the note appears one second after `NOTE_gear`
 * sets `showPedalsNote`, but only while `groundHit.distance` is above 10. When both tap flags are
 * true at that height, `DestroyThis` waits one second, sets `NOTE_views.showViewsNote`, and
 * destroys the object. Nothing in this class sets the tap flags to true; it only clears and reads
 * them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_pedals : MonoBehaviour
{
	
	public Texture2D tex;
	[System.NonSerialized]
	static public bool showPedalsNote;
	[System.NonSerialized]
	static public bool tappedPedal_Left;
	[System.NonSerialized]
	static public bool tappedPedal_Right;

	public void Start()
	{
		// The large layout is a 1400x800 box at (-700, -700). The tablet group gets 700x400 at
		// (-350, -350). The last two branches share 700x400 at (-350, -300). When no branch
		// matches, the inset set in the scene stays.
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen) {
			int xPos = -700;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = -700;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 1400;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 800;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen) {
			int xPos = -350;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = -350;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 700;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 400;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5) {
			int xPos = -350;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = -300;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 700;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 400;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen) {
			int xPos = -350;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = -300;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 700;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 400;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		
		// These flags are static and would survive a scene reload. Clearing them here stops taps
		// from an earlier run from closing this note at once.
		tappedPedal_Left = false;
		tappedPedal_Right = false;
		showPedalsNote = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
	
	public void Update ()
	{
		if (NOTE_engOn.showTutorial == true){
			
			if(Level.in_missionNr == 1) {
				if(showPedalsNote == true) {
					// While `showPedalsNote` stays true above 10, a new `ShowNote` starts each
					// frame. Each one only enables the texture, so the repeats have no further
					// effect.
					if(!(Dashboard_Gauges_Script.groundHit.distance <= 10)) {
						StartCoroutine(ShowNote());
					}
				}
				// Both taps are required, in either order. The flags are not cleared here, so once
				// both are set the condition stays true.
				if(tappedPedal_Left == true && tappedPedal_Right == true) {
					if(!(Dashboard_Gauges_Script.groundHit.distance <= 10)) {
						// The first `DestroyThis` to finish removes the object, which ends the
						// others started on later frames.
						StartCoroutine(DestroyThis());
					}
				}
			}
		}
	}
	

	public IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(1);
		
		guiTexture.enabled = true;
	}

	public IEnumerator DestroyThis()
	{
		yield return new WaitForSeconds(1);
		// The views flag is set before `Destroy`, so the next note in the chain still gets its
		// signal.
		NOTE_views.showViewsNote = true;
		guiTexture.enabled = false;
		Destroy(gameObject);
	}	
}
