using UnityEngine;

/// <summary>
/// Free-flight background. It is sized per device in Start and shown only while
/// FreeFlight.freeflight is true.
/// </summary>
public class GUI_FreeFlight_background : MonoBehaviour {
    public Texture2D tex;
    
    public virtual void Start (){
		
		// The width test comes first, so any screen wider than 2000 px takes the large size
		// whatever the device generation.
		if(Screen.width > 2000 || iPhoneSettings.generation==iPhoneGeneration.iPad3Gen ||iPhoneSettings.generation==iPhoneGeneration.iPad4Gen){
		
		// pixelInset is a Rect struct returned by value, so each field is set on a copy and
		// written back. An x and y of minus half the size centre the texture on its position.
		int xxxpossi;
		Rect xxxxxpossii;
		xxxpossi=-512;
		xxxxxpossii=guiTexture.pixelInset;
		xxxxxpossii.x=xxxpossi;
		guiTexture.pixelInset =xxxxxpossii;
		
		int yypossi;
		Rect yyxxxpossii;
		yypossi=-512;
		yyxxxpossii=guiTexture.pixelInset;
		yyxxxpossii.y=yypossi;
		guiTexture.pixelInset =yyxxxpossii;
		
		// Large screens get 1024 x 1024, centred by the -512 offsets above.
		int possi;
		Rect xxxxpossii;
		possi=1024;
		xxxxpossii=guiTexture.pixelInset;
		xxxxpossii.width=possi;
		guiTexture.pixelInset =xxxxpossii;
		
		int pppossi;
		Rect ppxxxpossii;
		pppossi=1024;
		ppxxxpossii=guiTexture.pixelInset;
		ppxxxpossii.height=pppossi;
		guiTexture.pixelInset =ppxxxpossii;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPad2Gen || iPhoneSettings.generation==iPhoneGeneration.iPadMini1Gen){
		
		int xxpossi;
		Rect xxxxpossii;
		xxpossi=-256;
		xxxxpossii=guiTexture.pixelInset;
		xxxxpossii.x=xxpossi;
		guiTexture.pixelInset =xxxxpossii;
		
		int yyypossi;
		Rect yyyyxxpossii;
		yyypossi=-256;
		yyyyxxpossii=guiTexture.pixelInset;
		yyyyxxpossii.y=yyypossi;
		guiTexture.pixelInset =yyyyxxpossii;
		
		int poxxssi;
		Rect xxxxxxpossii;
		poxxssi=512;
		xxxxxxpossii=guiTexture.pixelInset;
		xxxxxxpossii.width=poxxssi;
		guiTexture.pixelInset =xxxxxxpossii;
		
		int pppposssi;
		Rect pppppxxpossii;
		pppposssi=512;
		pppppxxpossii=guiTexture.pixelInset;
		pppppxxpossii.height=pppposssi;
		guiTexture.pixelInset =pppppxxpossii;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone5){
		
		int cpossi;
		Rect cxxxpossii;
		cpossi=-256;
		cxxxpossii=guiTexture.pixelInset;
		cxxxpossii.x=cpossi;
		guiTexture.pixelInset =cxxxpossii;
		
		int cyypossi;
		Rect cyxxxpossii;
		cyypossi=-256;
		cyxxxpossii=guiTexture.pixelInset;
		cyxxxpossii.y=cyypossi;
		guiTexture.pixelInset =cyxxxpossii;
		
		int cpopossi;
		Rect cpoxxxpossii;
		cpopossi=512;
		cpoxxxpossii=guiTexture.pixelInset;
		cpoxxxpossii.width=cpopossi;
		guiTexture.pixelInset =cpoxxxpossii;
		
		int cppopossi;
		Rect cppoxxxpossii;
		cppopossi=512;
		cppoxxxpossii=guiTexture.pixelInset;
		cppoxxxpossii.height=cppopossi;
		guiTexture.pixelInset =cppoxxxpossii;
		
		}else if(iPhoneSettings.generation==iPhoneGeneration.iPhone4 || iPhoneSettings.generation==iPhoneGeneration.iPhone4S || iPhoneSettings.generation==iPhoneGeneration.iPodTouch4Gen || iPhoneSettings.generation==iPhoneGeneration.iPodTouch5Gen){
		
		int xpossi;
		Rect xrxxpossii;
		xpossi=-256;
		xrxxpossii=guiTexture.pixelInset;
		xrxxpossii.x=xpossi;
		guiTexture.pixelInset =xrxxpossii;
		
		int ypopossi;
		Rect yxrxxpossii;
		ypopossi=-256;
		yxrxxpossii=guiTexture.pixelInset;
		yxrxxpossii.y=ypopossi;
		guiTexture.pixelInset =yxrxxpossii;
		
		int wpossi;
		Rect xyytpossii;
		wpossi=512;
		xyytpossii=guiTexture.pixelInset;
		xyytpossii.width=wpossi;
		guiTexture.pixelInset =xyytpossii;
		
		int ppwpossi;
		Rect ppxxysxpossii;
		ppwpossi=512;
		ppxxysxpossii=guiTexture.pixelInset;
		ppxxysxpossii.height=ppwpossi;
		guiTexture.pixelInset =ppxxysxpossii;
		
		}
	
		// Devices matching no branch keep the inset set in the scene. The texture starts hidden
		// and Update decides its visibility.
		guiTexture.texture = tex;
		guiTexture.enabled = false;
		
		}
    
	public virtual void Update (){
		
		if(FreeFlight.freeflight==true){
			guiTexture.enabled = true;
		}else{
			guiTexture.enabled = false;
		}
		
	}
	public virtual void Main (){}
}
