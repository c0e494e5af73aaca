/*
 * Shows the calibration note during the tutorial unless the pause note or the pause menu is up,
 * and hides it seven seconds after Delay starts. The static calibrateNoteCancel is reset in Awake
 * and set by Delay; once set, it keeps the note hidden.
 */
using UnityEngine;
using System.Collections;

public class GUI_calibrate_note : MonoBehaviour {

	public Texture2D calibrateNote;
	
	public static bool calibrateNoteCancel;
	
	void Awake () {
	
		useGUILayout = false;
		
		calibrateNoteCancel = false;
		
		if (GUI_pause_note.guiPauseNotePaused == false && Pause_script.pauseValue == false){
			guiTexture.enabled = true;
			
			guiTexture.texture = calibrateNote;
			
			StartCoroutine(Delay());
		}
	}
	
	void Update () {
	
		if (Tutorial.tutorialOn == true){
			if (GUI_pause_note.guiPauseNotePaused == false && Pause_script.pauseValue == false){
				guiTexture.enabled = true;
			
				guiTexture.texture = calibrateNote;
			
				StartCoroutine(Delay());
			
			}
		}else {
			guiTexture.enabled = false;
		}
			
		// This runs after the tutorial branch, so once Delay has finished it overrides the
		// re-enable above within the same frame.
		if (calibrateNoteCancel == true){
			guiTexture.enabled = false;
						
		}
	}
	
	IEnumerator Delay () {
		
		yield return new WaitForSeconds(7);
		
		guiTexture.enabled = false;
		
		calibrateNoteCancel = true;	
		
		yield return null;
	
	}
}
