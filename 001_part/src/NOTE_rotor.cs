/*
 * Shows the rotor tutorial image during mission 1 while the tutorial is on, and removes itself
 * once the rotor spins fast enough. Start sizes and places the GUITexture for the detected device
 * and hides it. Update then reveals it when another script sets the static showRotorNote flag, and
 * destroys the object when helicopter_script.rotor_Velocity exceeds 0.27.
 */
using System;
using UnityEngine;

[Serializable]
public class NOTE_rotor : MonoBehaviour
{
	[NonSerialized]
	public static bool showRotorNote;
	public Texture2D tex;
	
	public virtual void Start()
	{
		//ipad retina
		if (Screen.width > 2000 || iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iPhoneSettings.generation == iPhoneGeneration.iPad4Gen)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -1080;
			inset.y = -620;
			inset.width = 1024;
			inset.height = 512;
			guiTexture.pixelInset = inset;
		}
		
		//ipad2, ipad mini
		else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -540;
			inset.y = -310;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}

		//5
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone5)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -592;
			inset.y = -285;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}
			
		//4, 4s, ipod
		else if (iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S || iPhoneSettings.generation == iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -502;
			inset.y = -285;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}

		// Resetting the static flag here keeps a value left from an earlier scene from showing the
		// note at once.
		showRotorNote = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	}

	public virtual void Update()
	{
        if (NOTE_engOn.showTutorial == true) //comes from NOTE_engOn.cs
		{
			if (Level.in_missionNr == 1)
			{
				if (showRotorNote == true) guiTexture.enabled = true;
				if (helicopter_script.rotor_Velocity > 0.27f)
				{
					guiTexture.enabled = false;
					Destroy(gameObject);
				}
			}
		}
	}
}
