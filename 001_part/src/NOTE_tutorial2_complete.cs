using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class NOTE_tutorial2_complete : MonoBehaviour
{
	[NonSerialized]
	public static bool showTutorialNote;
	[NonSerialized]
	public static bool ready;
	
	public virtual void Start()
	{
		showTutorialNote = false;
		ready = false;
		guiTexture.enabled = false;
	}
	
	public virtual void Update()
	{
        // Fewer than 16 hellfires left means at least one has been fired, which triggers this
        // note.
        if (Create_missile.helfire_number < 16) showTutorialNote = true;
		
		if (showTutorialNote == true) StartCoroutine_Auto(ShowNote());
	}

	
	public virtual IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(10);
		// The note shows ten seconds after the first shot; ready is static so other scripts can
		// read it.
		guiTexture.enabled = true;
		ready = true;
		yield return new WaitForSeconds(5);

		Destroy(gameObject);
	}
}
