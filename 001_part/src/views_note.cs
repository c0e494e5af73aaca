/*
 * While the tutorial is on and Hover.hoverIsOn is set, shows the texture ur after 1.5 seconds.
 * About 4 seconds after showing, it hides the note and sets views_note_gone. Both flags are
 * static, so other scripts can read them.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class views_note : MonoBehaviour{
public Texture2D ur;
public static  bool views_note_on;
public static  bool views_note_gone;

public void Awake(){
guiTexture.enabled=false;
views_note_on=false;
views_note_gone=false;
}

public void Update(){
if(Tutorial.tutorialOn==true){
if(Hover.hoverIsOn== true){
StartCoroutine(Delay());
if(views_note_on== true){
StartCoroutine(TurnNoteOff());
}
}
}
else{
guiTexture.enabled=false;
}
}

public virtual IEnumerator Delay(){
if(views_note_on==false){
yield return new WaitForSeconds(1.5f);
guiTexture.enabled=true;
guiTexture.texture =ur; 
views_note_on =true;
yield return null;
}
}

public virtual IEnumerator TurnNoteOff(){
yield return new WaitForSeconds(4);
guiTexture.enabled=false;
yield return null;
views_note_gone=true;
}

}
