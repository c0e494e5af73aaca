/*
 * Shows a mission-screen background while New_game.missions is true. On screens wider than 2000
 * pixels, its scene-set inset size is doubled.
 */
using UnityEngine;

public class GUI_Mission_background : MonoBehaviour {
    public Texture2D tex;
    
    public virtual void Start (){
		
		
		float pixelWidth;
		float pixelHeight;
		
		// The sizes are read once before any edit, so 480 by 320 becomes 960 by 640, while x and y
		// stay as set in the scene.
		pixelWidth=guiTexture.pixelInset.width;
		pixelHeight=guiTexture.pixelInset.height;
		
		Rect inset;
		if(Screen.width > 2000 ){
		inset=guiTexture.pixelInset ;
		inset.width=pixelWidth*2;
		guiTexture.pixelInset =inset;
		
		
		inset=guiTexture.pixelInset ;
		inset.height=pixelHeight*2;
		guiTexture.pixelInset =inset;
		
		}
    	
    	guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
    
	public virtual void Update (){
		
		if(New_game.missions==true){
			guiTexture.enabled = true;
		}else{
			guiTexture.enabled = false;
		}
		
	}
}
