using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_center : MonoBehaviour 
{

	public Texture2D tex;	
	
	void Start () 
	{
		Rect inset = guiTexture.pixelInset;

		// A width of exactly 2000 matches neither branch and keeps the scene inset.
		if(Screen.width > 2000 )
		{	
						
						
			inset.x = -512;
			
			inset.y = -780;

			inset.width=1024; inset.height=512;
		}	
		
		else if(Screen.width < 2000 )
		{

			inset.x = -256;
			
			inset.y = -390;

			inset.width=512; inset.height=256;
		}
		
		guiTexture.pixelInset = inset;
		guiTexture.texture = tex;
		guiTexture.enabled=false;
	
	
		
	}
	
	
	void Update () 
	{

		if(NOTE_variables.stav ==2 && Flir_script.inFlir==true)
		{
			// A new coroutine starts every frame the condition holds. The first one to finish
			// moves the stage on to 3 and destroys the object about 5 s later, which ends the rest.
			StartCoroutine (ShowNote());
			
			if(!Flir_script.inFlir)
				guiTexture.enabled=false;
			
			else
				guiTexture.enabled=true;
		}
		
		
	}
	IEnumerator ShowNote()
	{
		yield return new WaitForSeconds(1);
		guiTexture.enabled=true;
		yield return new WaitForSeconds(4);
		NOTE_variables.stav = 3;
		Destroy(gameObject);
	}
}
