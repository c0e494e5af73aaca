/*
 * Shows a hover hint texture during the tutorial while the craft is more than 1 unit above ground
 * and hovering is not yet on, and hides it in every other case; Awake clears this flag and flags
 * held by other scripts.
 */
using UnityEngine;

[System.Serializable]
public class Hover_note : MonoBehaviour {
 	
	public Texture2D hover_note;
    
	public static  bool hoverNote;

	
	public virtual void Awake (){
	   guiTexture.enabled=false;
	   hoverNote=false;
	   Hover.hoverIsOn=false;
	   GUI_rotor_note.guiRotor_clicked=false;
	
	}
	
	
	
	public virtual void Update (){
	if(Dashboard_Gauges_Script.groundHit.distance > 1){
	if(Tutorial.tutorialOn == true){
		if(Hover.hoverIsOn == false) {
	      		// hoverNote latches the first showing, so once the texture has been hidden, later
	      		// frames don't enable it again until Awake runs.
	      		if(hoverNote != true){
			hoverNote = true;
		  	guiTexture.enabled=true;
			guiTexture.texture = hover_note ;
			}
		} else {
			guiTexture.enabled=false;
		}
	} else {
			guiTexture.enabled=false;
	}
	} else {
			guiTexture.enabled=false;
	}
	}
}
