/*
 * Teaches the target view. Once the helicopter is more than 10 units above ground, the image shows
 * after one second and NOTE_variables.stav becomes 1. Entering the FLIR view then sets the stage
 * to 2 and removes this object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NOTE_targetView : MonoBehaviour
{
	public Texture2D tex;
	
	public virtual void Start()
	{
		if (Screen.width > 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -20;
			inset.y = -750;
			inset.width = 1024;
			inset.height = 512;
			guiTexture.pixelInset = inset;
		}
		else if (Screen.width < 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -10;
			inset.y = -375;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}
		
		NOTE_variables.stav = 0;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
		// Zeroing the ground distance keeps Update from showing the note until a new distance is
		// written.
		Dashboard_Gauges_Script.groundHit.distance = 0;
	}
	
	public virtual void Update()
	{
        if (Dashboard_Gauges_Script.groundHit.distance > 10)
		{
			StartCoroutine_Auto(ShowNote());

			if (Flir_script.inFlir == true)
			{
				NOTE_variables.stav = 2;
				Destroy(gameObject);
			}
		}
		else
		{
			guiTexture.enabled = false;
		}
	}
	
	public virtual IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(1);
		guiTexture.enabled = true;

		NOTE_variables.stav = 1;
	}
}
