using UnityEngine;

[System.Serializable]
public class Loading_img : MonoBehaviour {
 	
	public static  bool  backPressed;
	

	
	public virtual void Start (){
	backPressed = false;
	// Centres the texture and stretches it to fill the screen. For example, at 1024x768 the inset
	// becomes (-512, -384, 1024, 768).
	var value1 = -Screen.width/2;
Rect temp = guiTexture.pixelInset;
temp.x = value1;
guiTexture.pixelInset = temp;
	var value2 = -Screen.height/2;
Rect temp1 = guiTexture.pixelInset;
temp1.y = value2;
guiTexture.pixelInset = temp1;
	var value3 = Screen.width;
Rect temp2 = guiTexture.pixelInset;
temp2.width = value3;
guiTexture.pixelInset = temp2;
	var value4 = Screen.height;
Rect temp3 = guiTexture.pixelInset;
temp3.height = value4;
guiTexture.pixelInset = temp3;
	
	}
	
	
	
	public virtual void Update (){
			// Escape, which is the Android back key, quits the app unless backPressed has been
			// set.
			if (Input.GetKey(KeyCode.Escape)) {
			if(backPressed == false){
				Application.Quit ();
			}
			}
	}
	
	public virtual void  Main (){
	}
}
