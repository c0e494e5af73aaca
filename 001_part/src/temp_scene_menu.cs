/*
 * Awake picks "Main_menu" when the "freeflight" PlayerPrefs integer is 1 and "missions" otherwise.
 * Start then loads that scene asynchronously, yielding one frame at a time until it is done.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class temp_scene_menu : MonoBehaviour{
public string scene;
public AsyncOperation async;
public int counter;
public string loadString;

public void Awake(){
if(PlayerPrefs.GetInt("freeflight")==1){
scene="Main_menu";
}else{
scene="missions";
}
}


public IEnumerator Start(){
  yield return StartCoroutine(LoadLevelWithProgress(scene));
}

public virtual IEnumerator LoadLevelWithProgress(string scene){
 AsyncOperation async = Application.LoadLevelAsync(scene);   
	  while(!async.isDone){
 
     yield return null;
	  }
}


}
