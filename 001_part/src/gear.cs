/*
 * Runs the landing-gear toggle button drawn as a GUITexture. Start places and sizes it for the
 * device, Awake resets the shared static flags, and Update swaps the on/off texture each frame and
 * handles taps. An accepted tap flips gearIsOn and raises goDown or goUp, which gear_animation
 * consumes and clears. gear_rotate_animation reads gearIsOn to decide whether the wheels may spin.
 * The button is hidden while Flir_script.inFlir is true.
 */
using UnityEngine;

public class gear : MonoBehaviour {

	public Texture2D gearOff;
	public Texture2D gearOn;
	public static bool gearIsOn;
	public static bool goDown;
	public static bool goUp;
	
	void Start () 
	{
		// large screens, iPad 3 and iPad 4
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen)	
		{
			// Rect is a struct, so the inset is copied, edited and assigned back; the large-screen
			// values are the iPad 2 values doubled, e.g. x -410 becomes -820.
			Rect inset = guiTexture.pixelInset;
			inset.x = -410*2;
			inset.y = 300*2;
			inset.width = 80*2;
			inset.height = 80*2;
			guiTexture.pixelInset = inset;
		}
		// iPad 2, iPad mini 1
		
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen)	
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -410;
			inset.y = 300;
			inset.width = 80;
			inset.height = 80;
			guiTexture.pixelInset = inset;
		}
		// iPhone 5
		
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5)	
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -470;
			inset.y = 240;
			inset.width = 80;
			inset.height = 80;
			guiTexture.pixelInset = inset;
		}
		// iPhone 4, 4S, iPod touch 4 and 5
		
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen)	
			
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -380;
			inset.y = 240;
			inset.width = 80;
			inset.height = 80;
			guiTexture.pixelInset = inset;
		} 
		
	}
	
	void Awake()
	{
		// The statics persist across scene loads, so each scene starts with the gear down and no
		// pending up/down animation.
		gearIsOn = true; 
		goDown = false;
		goUp = false;
		
		guiTexture.enabled = true;
		guiTexture.texture = gearOn;
	}
	
	void Update () 
	{
		if(Flir_script.inFlir == false)
		{
			guiTexture.enabled = true;
			
			if(gearIsOn == true)
				
			{
				guiTexture.texture = gearOn;
				
				// The click sound plays on every hit, but the state only changes while
				// groundHit.distance is above 0.1, so the gear can't be raised or lowered while
				// sitting on the ground.
				if(Input.GetMouseButtonDown (0) && guiTexture.HitTest(Input.mousePosition))
				{
					audio.Play();
					
					if(Dashboard_Gauges_Script.groundHit.distance > 0.1f)
					{	
						goUp = true;
						gearIsOn = false;
					}	
				}
			}
			else if(gearIsOn == false)
				
			{
				guiTexture.texture = gearOff;
				
				if(Input.GetMouseButtonDown (0) && guiTexture.HitTest(Input.mousePosition))
				{
					audio.Play();
					
					if(Dashboard_Gauges_Script.groundHit.distance > 0.1f)
					{	
						goDown = true;
						gearIsOn = true;
					}	
				}
			}
		}
		else
			guiTexture.enabled = false;
	}
}
