/*
 * Shows a map note while Dashboard_Gauges_Script.groundHit.distance is above 50, and hides it at
 * 50 or below. Start sizes the inset, hides the texture and resets the static showGUI. Once
 * showGUI is set, the next Update above 50 starts DestroyGUI, which removes the whole object after
 * 0.2 seconds.
 */
using UnityEngine;
using System.Collections;

public class GUI_map_note : MonoBehaviour {

	public Texture2D GUI_tex;
	
	public int number;
	
	public static bool showGUI;
	
	void Start () {
		
		int x;
		int y;
		
		// Screens wider than 2000 pixels get twice the other size: 1024x512 at (-512, 280) versus
		// 512x256 at (-256, 140). A width of exactly 2000 keeps the scene inset.
		if (Screen.width>2000){
			x = -512;
			
			guiTexture.pixelInset = new Rect(x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			y = 280;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width = 1024;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 512;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		else if (Screen.width<2000) {
			int x1 = -256;
			
			guiTexture.pixelInset = new Rect(x1, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int y1 = 140;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, y1, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			int width1 = 512;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width1, guiTexture.pixelInset.height);
			
			int height1 = 256;
			
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height1);
			
		}
		
		guiTexture.enabled = false;
		showGUI = false;
	}

	void Update () {
	
		
		if (Dashboard_Gauges_Script.groundHit.distance <= 50){
			guiTexture.enabled = false;
		}
		else {
			guiTexture.texture = GUI_tex;
			guiTexture.enabled = true;
			
			if (showGUI == true){
				StartCoroutine(DestroyGUI());
			}
		}
	}
	
	IEnumerator DestroyGUI () {
	
		yield return new WaitForSeconds(0.2f);
		
		Destroy(gameObject);
        
    }
}
