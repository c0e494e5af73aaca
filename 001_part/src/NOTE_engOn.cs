/*
 * Runs the engine-start stage of the mission 1 tutorial on the attached GUITexture. Start places
 * the hint and, in mission 1, reads the saved tutorial setting into the static showTutorial, which
 * other notes also test. Update swaps to the RPM hint once the engine is on. When rotor speed
 * passes 0.25 it raises NOTE_rotor.showRotorNote and destroys itself a second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_engOn : MonoBehaviour 
{

	public Texture2D tex, texRPM;	
	
	public static bool showTutorial;
	
	public bool starting;
	
	void Start () 
	{
		Rect inset = guiTexture.pixelInset;

		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen )
		{			
			inset.x = -700;
			
			inset.y = 450;

			inset.width=1024; inset.height=512;
		}
		
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen )
		{
			inset.x = -350;
			
			inset.y = 225;

			inset.width=512; inset.height=256;
		}
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5 )
		{
			inset.x = -410;
			
			inset.y = 165;

			inset.width=512;  inset.height=256;
		}
		
		
		else if( iPhoneSettings.generation==iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen )
		{
			inset.x = -320;
			
			inset.y = 165;

			inset.width=512; inset.height=256;
		}
		
		guiTexture.pixelInset = inset;
	
		guiTexture.enabled=false;
	


		guiTexture.texture = tex;
		
		if(Level.in_missionNr == 1)
		StartCoroutine(Delay());
	}
	
	
	void Update () 
	{

		
		{
			if(showTutorial ==true && Level.in_missionNr == 1)
			{
				// Each frame with the engine on starts another Starting coroutine; the first sets
				// starting after 2 s, and the RPM texture then replaces the engine hint.
				if(engine_button.engineOff != true)
				{
					guiTexture.enabled=false;
					StartCoroutine(Starting());
				}
				
				if(starting == true)
				{
					guiTexture.texture = texRPM;
					guiTexture.enabled =  true;
				}
				
				// Checked after the show step, so in a frame where both hold the note ends hidden.
				if(helicopter_script.rotor_Velocity > 0.25f)
				{
					NOTE_rotor.showRotorNote = true;
					guiTexture.enabled=false;
					StartCoroutine (DestroyThis());
				}
			}

			
			
			}
		
	}
	
	IEnumerator DestroyThis()
	{	
		yield return new WaitForSeconds(1);
		guiTexture.enabled =  false;
		Destroy(gameObject);
	}

	IEnumerator Delay()
	{		

		// GetInt yields 0 for a missing key, so only a stored 1 enables the tutorial.
		int tut = PlayerPrefs.GetInt("tutorial");
		
		if(tut == 1)
			showTutorial = true;
		else
			showTutorial = false;
	
		if(showTutorial == ((true)))
		{
			
		yield return new WaitForSeconds(2);
		
        // The engine hint appears only if the engine is still off after the 2 s wait.
        if(engine_button.engineOff == ((true)))
            guiTexture.enabled = true;
		}
	}

	IEnumerator Starting()
	{		
		yield return new WaitForSeconds(2);
        starting = true;
	}
	
}
