/*
 * Shows the camera-views tutorial image in mission 1 and then hands over to the control note. Once
 * showViewsNote is set and the helicopter is more than 10 units above ground, the image appears
 * after one second. Switching to the cockpit view at that height sets NOTE_control.showControlNote
 * after one second and destroys this object. Start sizes and places the image for the detected
 * device and hides it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NOTE_views : MonoBehaviour
{
	[NonSerialized]
	public static bool showViewsNote;
	public Texture2D tex;
	
	public virtual void Start()
	{
		//ipad retina
		if (Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -20;
			inset.y = -740;
			inset.width = 1024;
			inset.height = 512;
			guiTexture.pixelInset = inset;
		}
		
		//ipad2, ipad mini
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -10;
			inset.y = -370;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}
	
		//5
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = 35;
			inset.y = -300;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}
		
		//4, 4s, ipod
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -65;
			inset.y = -300;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}

		showViewsNote = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
	
	public virtual void Update()
	{
        if (NOTE_engOn.showTutorial == true) //comes from NOTE_engOn.cs
		{
			if (Level.in_missionNr == 1)
			{
				if (showViewsNote == true && Dashboard_Gauges_Script.groundHit.distance > 10) StartCoroutine_Auto(Delay());
				if (Flir_script.inCockpit == true && Dashboard_Gauges_Script.groundHit.distance > 10) StartCoroutine_Auto(DestroyThis());
			}
		}
	}

	
	public virtual IEnumerator Delay()
	{
		yield return new WaitForSeconds(1);
		guiTexture.enabled = true;
	}
	
	public virtual IEnumerator DestroyThis()
	{
		yield return new WaitForSeconds(1);
		// Setting the control note flag before Destroy passes the tutorial on to the next note.
		NOTE_control.showControlNote = true;
		Destroy(gameObject);
	}
}
