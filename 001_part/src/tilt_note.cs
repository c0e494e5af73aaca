/*
 * Runs a tutorial note that follows the accelerometer note. Once
 * accelerometer_note.accel_note_gone is set, the texture ui appears 2 seconds later. About 7
 * seconds after it shows, it is hidden again and the static tilt_note_gone is set, which
 * tilt_note_side waits for. The note is hidden whenever the tutorial is off.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class tilt_note : MonoBehaviour{
public Texture2D ui;
public bool tilt_note_show;
public static  bool tilt_note_gone;

public void Awake(){
guiTexture.enabled=false;
tilt_note_show=false;
tilt_note_gone=false;
}

public void Update(){
if(Tutorial.tutorialOn==true){
if(accelerometer_note.accel_note_gone == true){
StartCoroutine(Delay());
if(tilt_note_show== true){
StartCoroutine(TiltNoteTurnOff());
}
}
}
else{
guiTexture.enabled=false;
}
}

public virtual IEnumerator Delay(){
if(tilt_note_show==false){
yield return new WaitForSeconds(2.0f);
guiTexture.enabled=true;
guiTexture.texture =ui; 
yield return null;
tilt_note_show =true;
}
}

public virtual IEnumerator TiltNoteTurnOff(){
yield return new WaitForSeconds(7);
guiTexture.enabled=false;
yield return null;
tilt_note_gone=true;
}

}
