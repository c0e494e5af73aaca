using UnityEngine;
using System.Collections;

[System.Serializable]
public class NOTE_center : MonoBehaviour 
{

	public Texture2D tex;	
	
	void Start () 
	{
		int ight = 512;
		int zero = 256;
		int yze = -256;
		int one = 1024;
		int roz = 2000;
		int eigh = 512;

		Rect inset = guiTexture.pixelInset;

		// A width of exactly 2000 matches neither branch and keeps the scene inset.
		if(Screen.width > roz )
		{	
						
						
			int deVa = -512;
			inset.x = deVa;
			
			int Divided = -780;
			inset.y = Divided;

			inset.width=one; inset.height=ight;
		}	
		
		else if(Screen.width < roz )
		{

			inset.x = yze;
			
			int Notcool = -390;
			inset.y = Notcool;

			inset.width=eigh; inset.height=zero;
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
