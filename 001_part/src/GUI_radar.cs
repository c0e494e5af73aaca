/*
 * Two seconds after Awake it plays the beep, shows the radar texture and sets show; five seconds
 * later it hides the texture. Both waits use scaled time, so setting timeScale to 0 holds them.
 */
using UnityEngine;
 using System.Collections;
 
 public class GUI_radar : MonoBehaviour {
 
 	public Texture2D guiRadar;
 	public AudioSource audioBeep;
 	public bool show = false;
 	public bool shown = false;
 	
 	void Awake () {
 	
 		useGUILayout = false;
 	
 		guiTexture.enabled = false;
 		
 		show = false;
 		
 		shown = false;
 		StartCoroutine(Delay());
 											
 	}
 	
 	IEnumerator Delay () {
 	
 		yield return new WaitForSeconds (2);
		
		audioBeep.Play();
		
		guiTexture.enabled = true;
		
		guiTexture.texture = guiRadar;
		
		show = true;
		
		
		
		yield return null;
		
		yield return new WaitForSeconds (5);
		
		
		guiTexture.enabled = false;
		yield return null;
 	}
 }
