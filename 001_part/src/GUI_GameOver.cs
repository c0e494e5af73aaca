/*
 * When the scene loads, this clears gameOver, raises quality for mission 100, clears the sim
 * helicopter's crash flag and hides the texture.
 */
using UnityEngine;

public class GUI_GameOver : MonoBehaviour {
    public Texture2D gameOverTexture;
    public AudioClip audioClick;
	public static bool gameOver=false;
	
	
	public virtual void Awake (){
		useGUILayout =false;
		gameOver=false;
		
		if(Level.in_missionNr==100){
			QualitySettings.currentLevel = QualityLevel.Good;
		}
		if(GUI_rotor.simLevel==true){
			helicopter_script.crashedHelicopter=false;
		}
		guiTexture.enabled = false;
	}
}
