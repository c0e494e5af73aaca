/*
 * Shows the guiReturn texture while the static wrongPosition flag is set, unless
 * GUI_GameOver.gameOver is true, and hides it otherwise. Delay is a coroutine not started here. It
 * waits 25 seconds and, if the flag is still set, marks wrongPositionTooLong and crashes the
 * helicopter of whichever level type GUI_rotor detected.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_return : MonoBehaviour {
    public Texture2D guiReturn;
    public static bool wrongPosition;
    public static bool wrongPositionTooLong;
    /// <summary>
    /// Both statics are reset here because static fields keep their values across scene loads.
    /// </summary>
    public virtual void Awake() {
        useGUILayout = false;
        guiTexture.enabled = false;
        GUI_return.wrongPosition = false;
        GUI_return.wrongPositionTooLong = false;
    }
    public virtual void Update() {
        if(GUI_return.wrongPosition == true) {
            // During game over the texture keeps whatever state it had; only wrongPosition turning
            // false hides it.
            if(!GUI_GameOver.gameOver) {
                guiTexture.enabled = true;
                guiTexture.texture = guiReturn;
            }
        } else {
            guiTexture.enabled = false;
        }
    }
    public virtual System.Collections.IEnumerator Delay() {
        yield return new WaitForSeconds(25);
        guiTexture.enabled = false;
        if(GUI_return.wrongPosition == true) {
            GUI_return.wrongPositionTooLong = true;
            if(GUI_rotor.arcadeLevel == true) {
                // Destroy takes effect after the current frame, so the static writes below still
                // run.
                Destroy(gameObject);
                arcade_helicopter_script.crashedHelicopter = true;
                // A stopped rotor stays at 0, while a spinning one of any speed is set to 0.3.
                if(arcade_helicopter_script.rotor_Velocity != 0) {
                    arcade_helicopter_script.rotor_Velocity = 0.3f;
                }
            }
            if(GUI_rotor.simLevel == true) {
                Destroy(gameObject);
                helicopter_script.crashedHelicopter = true;
                if(helicopter_script.rotor_Velocity != 0) {
                    helicopter_script.rotor_Velocity = 0.3f;
                }
            }
        } else {
            GUI_return.wrongPositionTooLong = false;
        }
        yield return null;
    }
}
