/*
 * Shows a warning texture on this object's GUITexture while a fire flag on one of three other
 * scripts is set, one of the first two targets the player, and the static showNote flag is true.
 * Delay forces the warning on for ten seconds, then clears showNote. SearchForRocket looks up
 * rocket clones by name for missions 13 and 14.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class incoming_missile : MonoBehaviour  {

public Texture2D incoming_GUI ;
public Transform player ;

[System.NonSerialized]
static public bool showNote ;
[System.NonSerialized]
static public bool rocket ;

GameObject rocket_prefab ;
GameObject rocketClone ;
	
GameObject rocketCloneBetterAim ;
GameObject rocketCloneBetterAimShort ;
	
	public void Start(){
	this.guiTexture.enabled = false ;
	// These flags are static, so each instance's Start resets them for every instance.
	showNote = false ;
	rocket = false ;
	}
	public void Update(){
	
	if(raketomet_rotation.fired == true || raketomet_rotation_short.fired == true || raketomet_rotation_short_2.fired == true){
	    if(raketomet_rotation.rocket_target == player || raketomet_rotation_short.rocket_target == player) {
	    if(showNote == true){
		this.guiTexture.enabled = true ;
		this.guiTexture.texture = incoming_GUI ;
		}else this.guiTexture.enabled = false ; }else  this.guiTexture.enabled = false ;
	}else  this.guiTexture.enabled = false ;
}
	
	public IEnumerator Delay(){
	this.guiTexture.enabled = true ;
	this.guiTexture.texture = incoming_GUI ;
	yield return new WaitForSeconds(10);		
	// Clearing showNote keeps Update from showing the warning again until showNote is set once
	// more.
	showNote = false ;
	this.guiTexture.enabled = false ;
	}
	
	public IEnumerator SearchForRocket(){
	// When rocket is false the coroutine ends at once without searching.
	if(rocket == true){
	yield return new WaitForSeconds(1);
	// GameObject.Find returns null if no active object has this name, leaving the field null.
	if(Level.in_missionNr == 13) rocketClone = GameObject.Find("rocket(Clone)") ;
	if(Level.in_missionNr == 14) {
	rocketCloneBetterAim = GameObject.Find("rocket better aim(Clone)") ;
	rocketCloneBetterAimShort = GameObject.Find("rocket better aim short(Clone)") ;
		}
	}
	}
}
