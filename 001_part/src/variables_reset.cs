/*
 * Awake sets Level.in_missionNr to 0 and enables musicPlay.
 */
using UnityEngine;
 
[System.Serializable]
public class variables_reset : MonoBehaviour{
public static bool  musicPlay;

public void Awake(){
Level.in_missionNr=0;
musicPlay=true;
}

}
