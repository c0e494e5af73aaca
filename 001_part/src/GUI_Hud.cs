/*
 * Shows a cockpit HUD overlay that a tap switches between the hud and hudRed textures. The overlay
 * is hidden when the player is out of the cockpit, viewing the map, swiping, crashed or at game
 * over.
 */
using UnityEngine;
using System.Collections;

public class GUI_Hud : MonoBehaviour {
    public Texture2D hud;
    public Texture2D hudRed;
    public static bool greenHud;
    public static bool fingerOnHud;
	
	
	public virtual void Awake (){
	
		useGUILayout =false;
		guiTexture.enabled =false;
		greenHud=true;
		fingerOnHud=false;
		
	}
    
	
	public virtual void Update (){
	
		if(Flir_script.inCockpit==true && Map_script.showMap==false&& Cockpit_Swipe.swipeLeft==false&& Cockpit_Swipe.swipeRight==false){
			if(helicopter_script.crashedHelicopter==false && arcade_helicopter_script.crashedHelicopter==false && GUI_GameOver.gameOver==false){
			
				guiTexture.enabled=true;
				if(greenHud==true){  guiTexture.texture = hud;
				 }
		

				if(Input.GetMouseButtonDown(0)){
					 if(guiTexture.HitTest(Input.mousePosition)){
						fingerOnHud=true;
						if(greenHud==true){
							guiTexture.texture = hudRed;
							greenHud=false;
						}else{
							guiTexture.texture = hud;
							greenHud=true;
						
						}
					}
				}
			 // fingerOnHud is true only between the hit test and this reset, so it reads false
			 // once this Update finishes.
			 fingerOnHud=false;
			}else{
			guiTexture.enabled=false;	
			}
		}else{
			guiTexture.enabled=false;
		}
}
	/// <summary>
	/// Performs the same green/red toggle as a tap, but after a 0.25 second wait.
	/// </summary>
	public virtual IEnumerator Delay (){
		
		yield return new WaitForSeconds (0.25f);
		if(greenHud==true){
			guiTexture.texture = hudRed;
			greenHud=false;
		}else{
			guiTexture.texture = hud;
			greenHud=true;
		}
		
		yield return null;

		
	}
}
