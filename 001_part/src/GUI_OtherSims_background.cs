using UnityEngine;

/// <summary>
/// Other-sims menu background. It is sized per device in Start and shown only while
/// OtherSims.otherSims is true.
/// </summary>
public class GUI_OtherSims_background : MonoBehaviour {
    public Texture2D tex;
    
    public virtual void Start (){
		
		
		float pixelWidth;
		float pixelHeight;
		
		pixelWidth=guiTexture.pixelInset.width;
		pixelHeight=guiTexture.pixelInset.height;
		
		// Large screens and iPad 3/4 get 1200 x 876. The -600 and -438 offsets are minus half of
		// each, which centres the texture. The width test comes first and wins over the device
		// checks.
		if(Screen.width > 2000 || iPhoneSettings.generation==iPhoneGeneration.iPad3Gen ||iPhoneSettings.generation==iPhoneGeneration.iPad4Gen){
		
		// pixelInset is a struct property, so each field is changed on a copy and assigned back.
		int posssi;
		Rect xxxxxpossii;
		posssi=-600;
		xxxxxpossii=guiTexture.pixelInset;
		xxxxxpossii.x=posssi;
		guiTexture.pixelInset =xxxxxpossii;
		
		int yxypossi;
		Rect yyxxxpossii;
		yxypossi=-438;
		yyxxxpossii=guiTexture.pixelInset;
		yyxxxpossii.y=yxypossi;
		guiTexture.pixelInset =yyxxxpossii;
		
		int posasssi;
		Rect xxxxpossii;
		posasssi=1200;
		xxxxpossii=guiTexture.pixelInset;
		xxxxpossii.width=posasssi;
		guiTexture.pixelInset =xxxxpossii;
		
		int pppossi;
		Rect ppxxxpossii;
		pppossi=876;
		ppxxxpossii=guiTexture.pixelInset;
		ppxxxpossii.height=pppossi;
		guiTexture.pixelInset =ppxxxpossii;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPad2Gen || iPhoneSettings.generation==iPhoneGeneration.iPadMini1Gen){
		
		int xxpossi;
		Rect xxxxpossii;
		xxpossi=-300;
		xxxxpossii=guiTexture.pixelInset;
		xxxxpossii.x=xxpossi;
		guiTexture.pixelInset =xxxxpossii;
		
		int yyypossi;
		Rect yyyyxxpossii;
		yyypossi=-219;
		yyyyxxpossii=guiTexture.pixelInset;
		yyyyxxpossii.y=yyypossi;
		guiTexture.pixelInset =yyyyxxpossii;
		
		int poxxssi;
		Rect xxxxxxpossii;
		poxxssi=600;
		xxxxxxpossii=guiTexture.pixelInset;
		xxxxxxpossii.width=poxxssi;
		guiTexture.pixelInset =xxxxxxpossii;
		
		int pppposssi;
		Rect pppppxxpossii;
		pppposssi=438;
		pppppxxpossii=guiTexture.pixelInset;
		pppppxxpossii.height=pppposssi;
		guiTexture.pixelInset =pppppxxpossii;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone5){
		
		int cpossi;
		Rect cxxxpossii;
		cpossi=-300;
		cxxxpossii=guiTexture.pixelInset;
		cxxxpossii.x=cpossi;
		guiTexture.pixelInset =cxxxpossii;
		
		int cyypossi;
		Rect cyxxxpossii;
		cyypossi=-219;
		cyxxxpossii=guiTexture.pixelInset;
		cyxxxpossii.y=cyypossi;
		guiTexture.pixelInset =cyxxxpossii;
		
		int cpopossi;
		Rect cpoxxxpossii;
		cpopossi=600;
		cpoxxxpossii=guiTexture.pixelInset;
		cpoxxxpossii.width=cpopossi;
		guiTexture.pixelInset =cpoxxxpossii;
		
		int cppopossi;
		Rect cppoxxxpossii;
		cppopossi=438;
		cppoxxxpossii=guiTexture.pixelInset;
		cppoxxxpossii.height=cppopossi;
		guiTexture.pixelInset =cppoxxxpossii;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone4 || iPhoneSettings.generation==iPhoneGeneration.iPhone4S || iPhoneSettings.generation==iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation==iPhoneGeneration.iPodTouch5Gen){
		
		int xpossi;
		Rect xrxxpossii;
		xpossi=-300;
		xrxxpossii=guiTexture.pixelInset;
		xrxxpossii.x=xpossi;
		guiTexture.pixelInset =xrxxpossii;
		
		int ypopossi;
		Rect yxrxxpossii;
		ypopossi=-219;
		yxrxxpossii=guiTexture.pixelInset;
		yxrxxpossii.y=ypopossi;
		guiTexture.pixelInset =yxrxxpossii;
		
		int wpossi;
		Rect xyytpossii;
		wpossi=600;
		xyytpossii=guiTexture.pixelInset;
		xyytpossii.width=wpossi;
		guiTexture.pixelInset =xyytpossii;
		
		int ppwpossi;
		Rect ppxxysxpossii;
		ppwpossi=438;
		ppxxysxpossii=guiTexture.pixelInset;
		ppxxysxpossii.height=ppwpossi;
		guiTexture.pixelInset =ppxxysxpossii;
		
		}
		
    	// Devices matching no branch keep the inset from the scene. The texture stays hidden until
    	// Update sees the menu open.
    	guiTexture.texture = tex;
		guiTexture.enabled = false;
    }
    
	public virtual void Update (){
		
		var waaa=true;
		if(OtherSims.otherSims==waaa){
			guiTexture.enabled = true;}else{
			guiTexture.enabled = false;
		}
		
	}
	public virtual void Main (){}
}
