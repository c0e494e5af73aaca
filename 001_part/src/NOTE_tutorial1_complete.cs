/*
 * Ends the first tutorial mission. After showTutorialNote is set and the helicopter is more than
 * 10 units above ground, a completion image appears ten seconds later and becomes tappable.
 * Tapping it, or waiting five more seconds, clears the static flags of the other tutorial notes. A
 * tap also stores Levels_open as 1 and loads the main menu scene, while the timeout only destroys
 * this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NOTE_tutorial1_complete : MonoBehaviour
{
	[NonSerialized]
	public static bool showTutorialNote;
	public bool ready;
	public Texture2D tex;

	public virtual void Start()
	{
		if (Screen.width > 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -512;
			inset.y = -256;
			inset.width = 1024;
			inset.height = 512;
			guiTexture.pixelInset = inset;
		}
		else if (Screen.width < 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -256;
			inset.y = -128;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}
		
		showTutorialNote = false;
		ready = false;
		guiTexture.enabled = false;
	}
	
	public virtual void Update()
	{
        if (NOTE_engOn.showTutorial == true) //comes from NOTE_engOn.cs
		{
			if (Level.in_missionNr == 1)
			{
				// A new ShowNote starts on every frame these conditions hold, so the image appears
				// ten seconds after the first of them.
				if (showTutorialNote == true && Dashboard_Gauges_Script.groundHit.distance > 10) StartCoroutine_Auto(ShowNote());

				// ready stays false until ShowNote has shown the image, so taps before that are
				// ignored.
				if (ready == true && Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
				{
					NOTE_hover.showHoverNote = false;
					helicopter_script.calibratePressed = false;
					engine_button.engineOff = false;
					NOTE_control.showControlNote = false;
					NOTE_views.showViewsNote = false;
					NOTE_rotor.showRotorNote = false;
					NOTE_pedals.showPedalsNote = false;
					NOTE_pedals.tappedPedal_Left = false;
					NOTE_pedals.tappedPedal_Right = false;
					NOTE_gear.showGearNote = false;
					
					PlayerPrefs.SetInt("Levels_open", 1);
					
					// lowRes picks the low-resolution menu scene.
					if (Resolution_script.lowRes == true) Application.LoadLevel("Main_menu_LO");
					else Application.LoadLevel("Main_menu");
				}
			}
		}
	}

	
	public virtual IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(10);
		guiTexture.texture = tex;
		guiTexture.enabled = true;
		ready = true;

		yield return new WaitForSeconds(5);

		NOTE_hover.showHoverNote = false;
		helicopter_script.calibratePressed = false;
		engine_button.engineOff = false;
		NOTE_control.showControlNote = false;
		NOTE_views.showViewsNote = false;
		NOTE_rotor.showRotorNote = false;
		NOTE_pedals.showPedalsNote = false;
		NOTE_pedals.tappedPedal_Left = false;
		NOTE_pedals.tappedPedal_Right = false;
		NOTE_gear.showGearNote = false;

		Destroy(gameObject);
	}
}
