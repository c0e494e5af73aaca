/*
 * Sizes the rotor bar texture from the exact screen width in Start. Update then hides it while
 * Flir_script.inFlir is set and shows it otherwise.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_rotor_bar : MonoBehaviour {
    public Texture2D rotor_bar;
    public virtual void Start() {
        // Only widths 2560, 1920, 1280, 1440 and 1024, plus anything below 1024, get a size. Any
        // other width, such as 1600, keeps the scene's inset. The bar is 3 pixels wide except at
        // 2560, where it is 6 by 1000.
        if(Screen.width == 2560) {
            guiTexture.pixelInset = new Rect(0,0,6,1000);
        } else if(Screen.width == 1920) {
            guiTexture.pixelInset = new Rect(0,0,3,700);
        } else if(Screen.width == 1280) {
            guiTexture.pixelInset = new Rect(0,0,3,500);
        } else if(Screen.width == 1440) {
            guiTexture.pixelInset = new Rect(0,0,3,450);
        } else if(Screen.width == 1024) {
            guiTexture.pixelInset = new Rect(0,0,3,400);
        } else if(Screen.width < 1024) {
            guiTexture.pixelInset = new Rect(0,0,3,380);
        }
    }
    public virtual void Awake() {
        guiTexture.texture = rotor_bar;
        guiTexture.enabled = true;
    }
    public virtual void Update() {
        if(Flir_script.inFlir == true) {
            guiTexture.enabled = false;
        } else {
            guiTexture.enabled = true;
        }
    }
}
