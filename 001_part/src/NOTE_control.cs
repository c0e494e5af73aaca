/*
 * Shows a control hint during the mission 1 tutorial. It is hidden after Start, appears two
 * seconds after the flight conditions hold and stays five seconds. It then hands on to the next
 * note through NOTE_tutorial1_complete.showTutorialNote and destroys itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_control : MonoBehaviour 
{

	public Texture2D tex;	
	
	public static bool showControlNote;

	void Start () 
	{
		Rect inset = guiTexture.pixelInset;

		if(Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen )
		{			
			inset.x = -512;
			
			inset.y = -460;

			inset.width=1024; inset.height=512;
		}
		
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen )
		{
			inset.x = -256;
			
			inset.y = -230;

			inset.width=512; inset.height=256;
		}
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPhone5 )
		{
			inset.x = -256;
			
			inset.y = -230;

			inset.width=512;  inset.height=256;
		}
		
		
		else if( iPhoneSettings.generation==iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen )
		{
			inset.x = -256;
			
			inset.y = -230;

			inset.width=512; inset.height=256;
		}
		
		guiTexture.pixelInset = inset;
		
		// Cleared here, so the note waits until showControlNote is set true again.
		showControlNote = false;
	
		guiTexture.texture = tex;
		guiTexture.enabled=false;
	}
	
	
	void Update () 
	{
		// Needs the tutorial flag from NOTE_engOn, no FLIR view and ground distance above 10. A
		// new Delay starts every frame the test holds; the first to finish destroys the object,
		// which ends the rest.
		if(NOTE_engOn.showTutorial==true && Level.in_missionNr == 1 && !Flir_script.inFlir && !(Dashboard_Gauges_Script.groundHit.distance<=10	) && showControlNote == true )
		{
			StartCoroutine(Delay());
		}
		
	}
		
    IEnumerator Delay()
    {
        yield return new WaitForSeconds(2);

        guiTexture.enabled = true;       
        yield return new WaitForSeconds(5);
        NOTE_tutorial1_complete.showTutorialNote = true;
        
        guiTexture.enabled = false;

        Destroy(gameObject);
    }	
}
