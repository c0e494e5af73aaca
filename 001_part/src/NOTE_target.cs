/*
 * Shows the target-lock tutorial image while the FLIR view is active and the shared stage
 * NOTE_variables.stav is 3. Once target_helfires reports a lock, it advances the stage to 4 and
 * removes itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NOTE_target : MonoBehaviour
{
	[NonSerialized]
	public static bool showTargetLockNote;
	public Texture2D tex;
	
	public virtual void Start()
	{
		//ipad retina
		if (Screen.width > 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -20;
			inset.y = -80;
			inset.width = 1024;
			inset.height = 512;
			guiTexture.pixelInset = inset;
		}
		
		//others
		else if (Screen.width < 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -10;
			inset.y = -40;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}

		showTargetLockNote = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
	
	public virtual void Update()
	{
        if (NOTE_variables.stav == 3)
		{
			if (Flir_script.inFlir == true)
			{
				// A new one-second ShowNote coroutine starts on each frame this branch runs, and
				// Destroy below ends them along with the object.
				StartCoroutine_Auto(ShowNote());

				if (Flir_script.inFlir == false) guiTexture.enabled = false;
				else guiTexture.enabled = true;

				if (target_helfires.locked == true)
				{
					NOTE_variables.stav = 4;
					Destroy(gameObject);
				}
			}
		}
	}



	public virtual IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(1);
		guiTexture.enabled = true;
	}
}
