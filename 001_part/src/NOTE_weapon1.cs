/*
 * Shows the first weapon tutorial image one second after another script sets showWeapon1Note,
 * keeps it for seven seconds, then hides it and removes its object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NOTE_weapon1 : MonoBehaviour
{
	[NonSerialized]
	public static bool showWeapon1Note;
	public Texture2D tex;
	
	public virtual void Start()
	{
		if (Screen.width > 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -512;
			inset.y = -700;
			inset.width = 1024;
			inset.height = 512;
			guiTexture.pixelInset = inset;
		}
		else if (Screen.width < 2000)
		{
			Rect inset = guiTexture.pixelInset;
			inset.x = -256;
			inset.y = -350;
			inset.width = 512;
			inset.height = 256;
			guiTexture.pixelInset = inset;
		}
		
		showWeapon1Note = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
	
	public virtual void Update()
	{
        // The flag is not cleared here, so each frame starts another Delay until the object is
        // destroyed.
        if (showWeapon1Note == true) StartCoroutine_Auto(Delay());
	}
	
	public virtual IEnumerator Delay()
	{
		yield return new WaitForSeconds(1);
		guiTexture.enabled = true;
		yield return new WaitForSeconds(7);
		guiTexture.enabled = false;
		Destroy(gameObject);
	}
}
