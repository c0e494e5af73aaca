/*
 * Acts as a tap button that moves between the info scene and the menu; the LO_ scene names are
 * used when the low-resolution flag is set.
 */
using UnityEngine;

[System.Serializable]
public class Info : MonoBehaviour {
 	
	public Texture2D guiFreeFlight;
	public Texture2D guiFreeFlight_tapped;
	public AudioClip click;
    
	public virtual void Awake (){
			guiTexture.texture = guiFreeFlight;
		simulation_btn.flySimulation = false;
		arcade_btn.flyArcade = false;
	}
	
	
	
	public virtual void Update (){
	// While the rate prompt has been clicked, the button ignores all input.
	if(RateTheApp.rateClicked != true){
	if(Resolution_script.lowRes == true){
			// When the info scene is already loaded, a tap plays the click and goes back to the
			// menu; from any other scene, a tap sets the mission and opens the info scene.
			if(Application.loadedLevelName == "LO_Info"){
			if (Input.GetMouseButtonDown(0)){
               		if(guiTexture.HitTest(Input.mousePosition)){
				audio.Play();
				guiTexture.texture = guiFreeFlight_tapped ;
				Application.LoadLevel("Main_menu_LO");
				}
			}
			} else {
		    		if (Input.GetMouseButtonDown(0)){
               				if(guiTexture.HitTest(Input.mousePosition)){
					// 23 is the same number Level assigns to the FreeFlight scenes.
					Mission1.mission = 23;
					audio.Play();
					guiTexture.texture = guiFreeFlight_tapped ;
					Application.LoadLevel("LO_Info");
						}
					}
			} 
	} else {
			if(Application.loadedLevelName == "Info"){
			if (Input.GetMouseButtonDown(0)){
               		if(guiTexture.HitTest(Input.mousePosition)){
				audio.Play();
				guiTexture.texture = guiFreeFlight_tapped ;
				Application.LoadLevel("Main_menu");
				}
			}
			} else {
		    		if (Input.GetMouseButtonDown(0)){
               				if(guiTexture.HitTest(Input.mousePosition)){
					Mission1.mission = 23;
					audio.Play();
					guiTexture.texture = guiFreeFlight_tapped ;
					Application.LoadLevel("Info");
						}
					}
			} 

	}
	}
	}
}
