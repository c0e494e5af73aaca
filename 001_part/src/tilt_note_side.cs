/*
 * Shows the next tutorial note in the chain. After tilt_note.tilt_note_gone is set, the
 * tilt_side_note texture appears 3 seconds later. About 7 seconds after showing, it is hidden and
 * the static tilt_side_note_gone is set for other scripts to read. Turning off Tutorial.tutorialOn
 * hides the note.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class tilt_note_side : MonoBehaviour{
public Texture2D tilt_side_note;
public bool tilt_side_note_show;
public static bool tilt_side_note_gone;

public void Awake(){
guiTexture.enabled=false;
tilt_side_note_show=false;
tilt_side_note_gone=false;
}

public void Update(){
if(Tutorial.tutorialOn==true){
if(tilt_note.tilt_note_gone==true){
StartCoroutine(Delay());

if(tilt_side_note_show== true){
StartCoroutine(TiltSideNoteTurnOff());
}
}
}
else{
guiTexture.enabled=false;
}
}

public virtual IEnumerator Delay(){
if(tilt_side_note_show==false){
yield return new WaitForSeconds(3.0f);
guiTexture.enabled=true;
guiTexture.texture =tilt_side_note; 
yield return null;
tilt_side_note_show =true;
}
}

public virtual IEnumerator TiltSideNoteTurnOff(){
yield return new WaitForSeconds(7);
guiTexture.enabled=false;
yield return null;
tilt_side_note_gone=true;
}



}
