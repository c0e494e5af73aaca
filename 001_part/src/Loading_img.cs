/*
 * Stretches the GUI texture over the whole screen at start and quits the application on Escape
 * unless backPressed is set; Start clears that flag.
 */
using UnityEngine;

[System.Serializable]
public class Loading_img : MonoBehaviour {
 	
	public static  bool  backPressed;
	

	
	public virtual void Start (){
	backPressed = false;
// The inset is centred on the texture's position: on a 1024x768 screen it becomes (-512, -384,
// 1024, 768), and integer division drops the half pixel on odd sizes.
Rect temp = guiTexture.pixelInset;
temp.x = -Screen.width/2;
guiTexture.pixelInset = temp;
Rect temp1 = guiTexture.pixelInset;
temp1.y = -Screen.height/2;
guiTexture.pixelInset = temp1;
Rect temp2 = guiTexture.pixelInset;
temp2.width = Screen.width;
guiTexture.pixelInset = temp2;
Rect temp3 = guiTexture.pixelInset;
temp3.height = Screen.height;
guiTexture.pixelInset = temp3;
	
	}
	
	
	
	public virtual void Update (){
			if (Input.GetKey(KeyCode.Escape)) {
			if(backPressed == false){
				Application.Quit ();
			}
			}
	}
}
