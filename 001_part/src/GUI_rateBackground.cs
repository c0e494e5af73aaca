/*
 * Backdrop for the rate button. On every frame that RateTheApp.rateClicked is true it is shown and
 * its texture reassigned; otherwise it is hidden. Start applies the same doubling of position and
 * size that GUI_rate uses on screens wider than 2000 pixels.
 */
using UnityEngine;

public class GUI_rateBackground : MonoBehaviour {
	
	
	public Texture2D backGrnd;
	
	void Start () {
		
		float x;
		float y;
		float w;
		float h;
		
		x= guiTexture.pixelInset.x;
		y= guiTexture.pixelInset.y;
		w= guiTexture.pixelInset.width;
		h= guiTexture.pixelInset.height;
		
		// A screen exactly 2000 pixels wide is not doubled and keeps the authored inset.
		if (Screen.width>2000) {
			x = x * 2;
			guiTexture.pixelInset = new Rect(x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			y = y * 2;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			w = w * 2;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, w, guiTexture.pixelInset.height);
			h = h * 2;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, h);
		}
	}
	
	void Awake () {
		
		guiTexture.enabled = false;
		
		
	
	}
	
	void Update () {
	
		
		
		if (RateTheApp.rateClicked == true){
			guiTexture.enabled = true;
			
			guiTexture.texture = backGrnd;
		}
		else {
			guiTexture.enabled = false;
		}
	}
}
