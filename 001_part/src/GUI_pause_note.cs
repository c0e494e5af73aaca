using UnityEngine;
using System.Collections;

public class GUI_pause_note : MonoBehaviour {

	public Texture2D guiPauseNote;
	
	/// <summary>
	/// Static. GUI_calibrate_note reads it to hold back the calibration note while this is up.
	/// </summary>
	public static bool guiPauseNotePaused;
	
	void Awake () {
		
		useGUILayout = false;
		
		// Only the four Nevada1 scenes, with the tutorial on, show this note and freeze time for it.
		if (PlayerPrefs.GetInt("tutorial") == 1 && (Application.loadedLevelName == "Nevada1" || Application.loadedLevelName == "Nevada1_arcade" 
			|| Application.loadedLevelName == "LO_Nevada1" || Application.loadedLevelName == "LO_Nevada1_arcade")) {
			
		
			guiPauseNotePaused = true;
			guiTexture.enabled = true;
			
			guiTexture.texture = guiPauseNote;
			
			Time.timeScale = 0;
			
			StartCoroutine(Delay());
		}
		else {
			guiPauseNotePaused = false;
		}
	}
	
	void Update () {
	
		if (Tutorial.tutorialOn == true){
			if (guiPauseNotePaused == true && Input.GetMouseButtonDown(0)){
				// A tap restores normal time and clears the flag, which lets the calibration note
				// appear.
				Time.timeScale = 1;
				
				guiTexture.enabled = false;
				
				guiPauseNotePaused = false;
			}
		}else {
			guiTexture.enabled = false;
		}
	}
	
	IEnumerator Delay () {
		
		float end = Time.realtimeSinceStartup + 5;
		while (Time.realtimeSinceStartup < end) yield return null;
		
		// A tap may have ended the note already and the pause button stopped time since.
		if (guiPauseNotePaused) Time.timeScale = 1;
		
		guiTexture.enabled = false;
		
		guiPauseNotePaused = false;	
		
		yield return null;
	
	}
}
