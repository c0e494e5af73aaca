/*
 * Sizes and places a note texture according to screen width, then keeps it hidden until
 * `NOTE_variables.stav` reaches 4. At that point the texture appears half a second later, unless
 * `Flir_script.inThird` is set, in which case the object is destroyed instead. The object is also
 * destroyed once `Complete_mission_2.complete` is true. The static `showFireNote` is cleared in
 * `Start` but never read here.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_fire : MonoBehaviour
{
	
	public Texture2D tex;
	[System.NonSerialized]
	static public bool showFireNote;

	public void Start()
	{
		// Each branch rebuilds `pixelInset` one field at a time from the current `Rect`, so fields
		// set earlier are kept. At a width of exactly 2000 neither branch runs, and the inset set
		// in the scene stays.
		if(Screen.width > 2000) {
			int xPos = -60;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = -280;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 1024;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(Screen.width < 2000) {
			int xPos = -30;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = -140;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
	
		// The texture starts hidden, so it can only become visible through `ShowNote`.
		showFireNote = false;
		guiTexture.texture = tex;
		guiTexture.enabled = false;
	
}
	public void Update ()
	{
		if(NOTE_variables.stav == 4) {
			if(!Flir_script.inThird){
				// While `stav` stays at 4, a new coroutine starts every frame, and each one
				// enables the texture after 0.5 s.
				StartCoroutine(ShowNote());
			} else {
				Destroy(gameObject);
			}
		}
	
		if (Complete_mission_2.complete == true){
		 	Destroy(gameObject);		
		}
	}
	
	public IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(0.5f);
		
		guiTexture.enabled = true;
		
		// This final wait changes nothing; the coroutine just ends after it.
		yield return new WaitForSeconds(4f);
	}	
}
