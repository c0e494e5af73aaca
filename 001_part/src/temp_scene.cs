/*
 * Starts an asynchronous load of the scene named in Menu_controls.temp_load, and every OnGUI call
 * shows its progress as a rounded percentage, so 0.9 shows as "90 %".
 */
using UnityEngine;
 
[System.Serializable]
public class temp_scene : MonoBehaviour{
public string scene;
public AsyncOperation async;
public GUISkin GUIskin;
public int counter;

public AsyncOperation loadOp;

public void Start(){
scene=Menu_controls.temp_load;
loadOp = Application.LoadLevelAsync(scene);
}


public void OnGUI(){
GUI.skin=GUIskin;
float load_number=Mathf.Round(loadOp.progress * 100);
counter++;

GUI.Label(new Rect(Screen.width/2,Screen.height/1.1f,256,256),Mathf.Round(load_number) + " %");

}

}
