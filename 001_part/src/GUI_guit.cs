/*
 * Shows a quit button while the game is paused. A tap on it records in PlayerPrefs which menu
 * panel to open, sets time back to normal speed and loads the menu scene. Awake and Start both
 * clear Pause_script.pauseValue so each scene starts unpaused. Awake also caches mission_GO, whose
 * presence selects the campaign panel.
 */
using UnityEngine;

public class GUI_guit : MonoBehaviour {
	
	public Texture2D guiQuit;
	
	public static GameObject mission_GO;
	void Start () {
		
		Pause_script.pauseValue = false;
		
		// Matches exact widths only, so a width such as 2048 falls through every branch and keeps
		// the scene inset.
		if (Screen.width == 2560){
			guiTexture.pixelInset = new Rect(0,0, 400, 180);	
		}
		else if (Screen.width == 1920){
			guiTexture.pixelInset = new Rect(0,0, 300, 135);	
		}
		else if (Screen.width == 1280) {
			guiTexture.pixelInset = new Rect(0,0, 200, 90);	
		}
		else if (Screen.width == 1440) {
			guiTexture.pixelInset = new Rect(0,0, 200, 90);	
		}
		else if (Screen.width == 1024) {
			guiTexture.pixelInset = new Rect(-20,0, 200, 90);			
		}
		else if (Screen.width < 1024) {
			guiTexture.pixelInset = new Rect(-20,0, 200, 90);	
		}
		
	}
	
	
	void Awake () {
	
		
		Pause_script.pauseValue = false;
		
		useGUILayout = false;
		
		guiTexture.enabled = false;
		
		mission_GO = GameObject.Find("mission_GO");
		
		
		
	}
	
	void Update () {
	
		
		
		if (Pause_script.pauseValue == true){
		
			guiTexture.enabled = true;
			
			
			guiTexture.texture = guiQuit;
			
			
			
		
		
			
			// HitTest checks the tap against the texture's on-screen rectangle, so taps elsewhere
			// leave the game paused.
			if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
					
					
					if (mission_GO != null){
						PlayerPrefs.SetInt("freeflight", 0);		//CAMPAIGN_MENU_PANEL ...  SET AS FREEFLIGHT WITH =0
					}
					else{
						PlayerPrefs.SetInt("freeflight", 1);		//FREEFLIGHT_MENU_PANEL ...  SET AS FREEFLIGHT WITH =1
					}
					
					
					// Time runs again in the menu: quitting is the one way out of a paused game.
					Time.timeScale = 1;
					
					if (Resolution_script.lowRes == true || Screen.width<1000){
						Application.LoadLevel("temp_scene_menu");
						
						// Reset as the scene changes, so the crashed state is not carried into the
						// menu.
						helicopter_script.crashedHelicopter = false;
					}
					else {
						Application.LoadLevel("temp_scene_menu");
						
						helicopter_script.crashedHelicopter = false;
					}
				}
		}
		else {
			guiTexture.enabled = false;
		}
	}
}
