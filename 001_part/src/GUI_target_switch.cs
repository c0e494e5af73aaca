/*
 * While in FLIR view, shows a target button whose texture reflects target_helfires.locked, and a
 * click on it changes the lock state. Start positions and sizes the button for wide or narrow
 * screens; outside FLIR view the button is hidden. DelayUp and DelayNull are coroutines not
 * started here. DelayNull zeroes target_helfires.curtarget at once, before its wait.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_target_switch : MonoBehaviour {
    public Texture2D target_switch_btn;
    public Texture2D target_unlock_btn;
    public static bool target_switched;
    public virtual void Start() {
        // Screens wider than 2000 get an inset of (880, 200, 120, 120) and narrower ones half
        // that, (440, 100, 60, 60). A width of exactly 2000 matches neither branch and keeps the
        // scene's inset.
        if(Screen.width > 2000) {
            var r = guiTexture.pixelInset;
            r.x = 880;
            guiTexture.pixelInset = r;
            var r1 = guiTexture.pixelInset;
            r1.y = 200;
            guiTexture.pixelInset = r1;
            var r2 = guiTexture.pixelInset;
            r2.width = 120;
            guiTexture.pixelInset = r2;
            var r3 = guiTexture.pixelInset;
            r3.height = 120;
            guiTexture.pixelInset = r3;
        } else if(Screen.width < 2000) {
            var r4 = guiTexture.pixelInset;
            r4.x = 440;
            guiTexture.pixelInset = r4;
            var r5 = guiTexture.pixelInset;
            r5.y = 100;
            guiTexture.pixelInset = r5;
            var r6 = guiTexture.pixelInset;
            r6.width = 60;
            guiTexture.pixelInset = r6;
            var r7 = guiTexture.pixelInset;
            r7.height = 60;
            guiTexture.pixelInset = r7;
        }
    }
    public virtual void Awake() {
        // Nothing in this class sets target_switched; it is only reset here for each scene.
        GUI_target_switch.target_switched = false;
    }
    public virtual void Update() {
        if(Flir_script.inFlir == true) {
            guiTexture.enabled = true;
            // The unlock texture appears only while locked is true, which this class can clear but
            // never sets.
            if(target_helfires.locked == false) {
                guiTexture.texture = target_switch_btn;
            } else {
                guiTexture.texture = target_unlock_btn;
            }
            if(Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
                // From fully unlocked (both false), a click sets tempLocked. Any other state, such
                // as tempLocked true or locked true, is cleared to both false. The click sound
                // plays on every hit either way.
                if(target_helfires.tempLocked == false && target_helfires.locked == false) {
                    target_helfires.tempLocked = true;
                } else {
                    target_helfires.tempLocked = false;
                    target_helfires.locked = false;
                }
                audio.Play();
            }
        } else {
            guiTexture.enabled = false;
        }
    }
    public virtual System.Collections.IEnumerator DelayUp() {
        yield return new WaitForSeconds(1);
        yield return null;
    }
    public virtual System.Collections.IEnumerator DelayNull() {
        target_helfires.curtarget = 0;
        yield return new WaitForSeconds(1);
        yield return null;
    }
}
