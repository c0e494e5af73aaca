/*
 * Sizes and places the refuel note and shows it straight away in `Start`, with no tutorial or
 * mission check. One second after the engine is on (`engine_button.engineOff` is false) or the
 * refuel button is pressed, it sets `NOTE_weapon1.showWeapon1Note`, hides the texture and destroys
 * itself.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class NOTE_refuel : MonoBehaviour
{
	
	public Texture2D tex;

	public void Start()
	{
		// In each branch x is minus half the width (-512 for 1024, -256 for 512), which centres
		// the texture horizontally on its transform position. At a width of exactly 2000 neither
		// branch runs.
		if(Screen.width > 2000) {
			int xPos = -512;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);

			int yPos = 40;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 1024;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		} else if(Screen.width < 2000) {
			int xPos = -256;
			guiTexture.pixelInset = new Rect(xPos, guiTexture.pixelInset.y, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int yPos = 20;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, yPos, guiTexture.pixelInset.width, guiTexture.pixelInset.height);
			
			int width = 512;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, width, guiTexture.pixelInset.height);
			
			int height = 256;
			guiTexture.pixelInset = new Rect(guiTexture.pixelInset.x, guiTexture.pixelInset.y, guiTexture.pixelInset.width, height);
		}
		
		guiTexture.texture = tex;
		guiTexture.enabled = true;
	}
	public void Update ()
	{
		// Each of the two conditions starts its own coroutine, and both repeat on every frame they
		// hold. The first coroutine to finish destroys the object.
		if (!engine_button.engineOff){
			StartCoroutine(DestroyThis());

		}
		if (Refuel_button_script.refuelBtnPressed == true){
			StartCoroutine(DestroyThis());
		}
	}
	
	
	public IEnumerator DestroyThis()
	{
		yield return new WaitForSeconds(1);
		// The weapon note flag is raised before `Destroy`, handing over to the next note.
		NOTE_weapon1.showWeapon1Note = true;
		guiTexture.enabled = false;
		Destroy(gameObject);
	}	
}
