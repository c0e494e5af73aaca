using UnityEngine;

[System.Serializable]
public class NOTE_calibrate : MonoBehaviour 
{

	public Texture2D tex;	
	
	void Start ()
	{
		int ight = 512;
		int zero = 256;
		int yze = -256;
		int one = 1024;
		int roz = 2000;

		Rect inset = guiTexture.pixelInset;

		// The first matching branch wins. Wide screens and iPad 3/4 get a 1024x512 inset, and the
		// listed smaller devices get 512x256. Any other device keeps the inset set in the scene.
		if(Screen.width > roz || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen )
		{
			int deVa = -512;
			inset.x = deVa;
			
			int Divided = -760;
			inset.y = Divided;

			inset.width=one; inset.height=ight;
		}
		
		
		else if( iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen )
		{
			inset.x = yze;
			
			int yep = -380;
			inset.y = yep;

			inset.width=ight; inset.height=zero;
		}
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5 )
		{
			inset.x = yze;
			
			int whyOnErt = -330;
			inset.y = whyOnErt;

			inset.width=ight; inset.height=zero;
		}
		
		
		else if( iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen )
		{
			inset.x = yze;
			
			int Plz = -330;
			inset.y = Plz;

			inset.width=ight; inset.height=zero;
		}
		
		guiTexture.pixelInset = inset;
		guiTexture.texture = tex;
		guiTexture.enabled=true;
	}


	void Update ()
	{
		// Removed only in mission 1 once calibrate is pressed; in other missions it stays on
		// screen.
		if(Level.in_missionNr == 1 && helicopter_script.calibratePressed ==true)
		{
			guiTexture.enabled=false;
			Destroy(gameObject);
		}
	
	}
}
