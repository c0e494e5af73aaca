/*
 * During the tutorial, shows the map note about 3 seconds after the waypoint note is gone and
 * hides it about 7 seconds later, then sets map_note_gone.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Map_note : MonoBehaviour {
 	
	public Texture2D map_note;
	
	
	public bool map_note_show;
	public static  bool map_note_gone;
    
	public virtual void Awake (){
	   guiTexture.enabled=false;
	   map_note_show=false;
	   map_note_gone=false;

	}
	
	
	
	public virtual void Update (){
	
	if(Tutorial.tutorialOn == true){
	if(waypoint_note.waypoint_note_gone == true){
		// Update starts both coroutines again on every frame while the conditions hold; Delay does
		// nothing once map_note_show is set.
		StartCoroutine(Delay());
		if(map_note_show == true){
		StartCoroutine(mapNoteTurnOff());
		}
	}
	} else {
	   guiTexture.enabled=false;
	}
	}
	
	public virtual IEnumerator Delay (){
		if(map_note_show == false){
	yield return new WaitForSeconds(3);
	  	guiTexture.enabled=true;
		guiTexture.texture = map_note ;
	yield return null;
		map_note_show = true;
		}
	}
	
	public virtual IEnumerator mapNoteTurnOff (){
	yield return new WaitForSeconds(7);
	   	guiTexture.enabled=false;
		yield return null;
		map_note_gone = true;
		}
}
