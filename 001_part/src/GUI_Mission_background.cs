using UnityEngine;

/// <summary>
/// Mission menu background, shown only while New_game.missions is true.
/// </summary>
public class GUI_Mission_background : MonoBehaviour {
    public Texture2D tex;
    
    public virtual void Start (){
		
		
		float pixelWidth;
		float pixelHeight;
		
		pixelWidth=guiTexture.pixelInset.width;
		pixelHeight=guiTexture.pixelInset.height;
		
		float possi;
		Rect xxxxpossii;
		float pppossi;
		Rect ppxxxpossii;
		// Wider than 2000 px doubles the authored size, so 600 x 438 becomes 1200 x 876. x and y
		// stay, so it grows right and up.
		if(Screen.width > 2000 ){
		possi=pixelWidth*2;
		xxxxpossii=guiTexture.pixelInset ;
		xxxxpossii.width=possi;
		guiTexture.pixelInset =xxxxpossii;
		
		
		pppossi=pixelHeight*2;
		ppxxxpossii=guiTexture.pixelInset ;
		ppxxxpossii.height=pppossi;
		guiTexture.pixelInset =ppxxxpossii;
		
		}
    	
    	guiTexture.texture = tex;
		guiTexture.enabled = false;
	}
    
	public virtual void Update (){
		
		var waaa=true;
		if(New_game.missions==waaa){
			guiTexture.enabled = true;
		}else{
			guiTexture.enabled = false;
		}
		
	}
	public virtual void Main (){}
}
