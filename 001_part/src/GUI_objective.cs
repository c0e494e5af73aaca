/*
 * Shows the objective texture only while Pause_script.pauseValue is true, and hides it otherwise.
 */
using UnityEngine;
 
 public class GUI_objective : MonoBehaviour {
 
 	public Texture2D objective;
 	
 	void Awake () {
 				
 		guiTexture.enabled = false;
 		
 		guiTexture.texture = objective;
 		
 		useGUILayout = false;
 	
 	}
 	
 	void Update () {
 	
 		if (!Pause_script.pauseValue){
 			guiTexture.enabled = false;
 		}
 		else {
 			guiTexture.enabled = true;
 		}
 	
 	}
 }
