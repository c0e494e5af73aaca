/*
 * This is the down-arrow counterpart to GUI_rotor. It is shown when not paused, hidden on sim
 * levels and while paused, and it reads the level type from the flags GUI_rotor sets in Awake. On
 * arcade levels each new touch on it plays a click and lowers
 * arcade_helicopter_script.rotor_Velocity by 0.05. Once the velocity is below 0.1, a touch instead
 * starts SlowDown, which brings the rotor to 0.025 and then to 0 over about two seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_rotor_negative : MonoBehaviour {
    public Texture2D downArrow;
    public AudioClip audioClick;
    public virtual void Awake() {
        useGUILayout = false;
        guiTexture.enabled = true;
    }
    public virtual void Update() {
        if(Pause_script.pauseValue == false) {
            guiTexture.enabled = true;
            guiTexture.texture = downArrow;
            if(GUI_rotor.simLevel == true) {
                guiTexture.enabled = false;
            }
            if(GUI_rotor.arcadeLevel == true) {
                {
                    var touches = Input.touches;
                    var touchIndex = 0;
                    var touchCount = touches.Length;
                    while (touchIndex < touchCount) {
                        var touch = touches[touchIndex];
                        if(touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position)) {
                            audio.Play();
                            // A rotor at 0 or below ignores the arrow. For example, a tap at 0.2
                            // leaves about 0.15, and once the value is under 0.1 the next tap
                            // starts SlowDown instead of subtracting.
                            if(arcade_helicopter_script.rotor_Velocity > 0) {
                                if(arcade_helicopter_script.rotor_Velocity < 0.1f) {
                                    // Each qualifying tap starts its own coroutine, so taps during
                                    // a wind-down run several at once; they all write the same
                                    // values and end at 0.
                                    StartCoroutine(SlowDown());
                                } else {
                                    arcade_helicopter_script.rotor_Velocity -= 0.05f;
                                }
                            }
                        }
                        touchIndex++;
                    }
                }
            }
        } else {
            guiTexture.enabled = false;
        }
    }
    public virtual System.Collections.IEnumerator Delay() {
        yield return new WaitForSeconds(1);
        yield return null;
    }
    /// <summary>
    /// One second after starting, the rotor of the active level type is set to 0.025, and about one
    /// second later to 0. Any value written by other code in between is overwritten.
    /// </summary>
    public virtual System.Collections.IEnumerator SlowDown() {
        yield return new WaitForSeconds(1);
        if(GUI_rotor.simLevel) {
            helicopter_script.rotor_Velocity = 0.025f;
        }
        if(GUI_rotor.arcadeLevel) {
            arcade_helicopter_script.rotor_Velocity = 0.025f;
        }
        yield return null;
        yield return new WaitForSeconds(1);
        if(GUI_rotor.simLevel) {
            helicopter_script.rotor_Velocity = 0;
        }
        if(GUI_rotor.arcadeLevel) {
            arcade_helicopter_script.rotor_Velocity = 0;
        }
        yield return null;
    }
}
