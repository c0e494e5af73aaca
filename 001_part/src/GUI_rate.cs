/*
 * Shows a tappable rate button while RateTheApp.rateClicked is true. A tap plays the attached
 * audio, clears rateClicked, opens the App Store reviews page and stores RateAppShowed as 1 in
 * PlayerPrefs. Awake hides the button and sets its texture; Start then doubles the scene inset on
 * screens wider than 2000 pixels.
 */
using UnityEngine;

public class GUI_rate : MonoBehaviour {
	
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
		
		// Position is doubled along with size. For example, (-100, 40, 200, 80) becomes (-200, 80,
		// 400, 160).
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
		
		guiTexture.texture = backGrnd;
		
		
	
	}
	
	void Update () {
	
		
		
		if (RateTheApp.rateClicked == true){
			guiTexture.enabled = true;
			
			
			
			if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
	        			audio.Play();
						// Clearing the flag hides this button and GUI_rateBackground from their
						// next Update on.
						RateTheApp.rateClicked = false;
	      				Application.OpenURL("itms-apps://ax.itunes.apple.com/WebObjects/MZStore.woa/wa/viewContentsUserReviews?type=Purple+Software&id=YOUR_APP_STORE_ID");
      					PlayerPrefs.SetInt("RateAppShowed", 1);
      					
			}
		}
		else {
			guiTexture.enabled = false;
		}
	}
}
