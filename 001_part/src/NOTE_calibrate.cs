/*
 * Positions and shows a calibration hint on the attached GUITexture at Start, sized by screen
 * width and device generation, and destroys its object once mission 1 is running and the calibrate
 * button has been pressed.
 */
using UnityEngine;

[System.Serializable]
public class NOTE_calibrate : MonoBehaviour 
{

	public Texture2D tex;	
	
	void Start ()
	{
		Rect inset = guiTexture.pixelInset;

		// Width over 2000 is tested first, so such screens get the 1024x512 layout whatever the
		// device; a device matching no branch keeps the inset already set on the component.
		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen )
		{
			inset.x = -512;
			
			inset.y = -760;

			inset.width=1024; inset.height=512;
		}
		
		
		else if( iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen )
		{
			inset.x = -256;
			
			inset.y = -380;

			inset.width=512; inset.height=256;
		}
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5 )
		{
			inset.x = -256;
			
			inset.y = -330;

			inset.width=512; inset.height=256;
		}
		
		
		else if( iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen )
		{
			inset.x = -256;
			
			inset.y = -330;

			inset.width=512; inset.height=256;
		}
		
		guiTexture.pixelInset = inset;
		guiTexture.texture = tex;
		guiTexture.enabled=true;
	}


	void Update ()
	{
		if(Level.in_missionNr == 1 && helicopter_script.calibratePressed ==true)
		{
			guiTexture.enabled=false;
			Destroy(gameObject);
		}
	
	}
}
