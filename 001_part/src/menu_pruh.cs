/*
 * Shows this GUI texture only when the screen is exactly 1136 pixels wide.
 */
using UnityEngine;


[System.Serializable]
public class menu_pruh : MonoBehaviour {
	
	// Use this for initialization
	public void Start (){
		
		if (Screen.width == 1136)
			guiTexture.enabled = true;
		else
			guiTexture.enabled = false;
	}
}
