/*
 * Acts as the right-pedal touch button. Start sizes it by exact screen width and clears touched,
 * and Awake assigns the arrow texture. In each frame that is neither paused nor in FLIR view, it
 * is shown. Any touch held still on it sets helicopter_script.tailRotorDirection to 1 and raises
 * touched and NOTE_pedals.tappedPedal_Right. When paused or in FLIR view it is hidden and ignores
 * touches.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_tail_rotor : MonoBehaviour {
    public Texture2D rightArrow;
    public static bool touched;
    public static bool multiTouchEnabled;
    public virtual void Start() {
        // Only 2560 and 1920 get larger sizes; 1280, 1440, 1024 and below all use 150 by 100.
        // Every size keeps a 3:2 shape. Other widths, such as 1600, keep the scene's inset.
        if(Screen.width == 2560) {
            guiTexture.pixelInset = new Rect(0,0,300,200);
        } else if(Screen.width == 1920) {
            guiTexture.pixelInset = new Rect(0,0,225,150);
        } else if(Screen.width == 1280) {
            guiTexture.pixelInset = new Rect(0,0,150,100);
        } else if(Screen.width == 1440) {
            guiTexture.pixelInset = new Rect(0,0,150,100);
        } else if(Screen.width == 1024) {
            guiTexture.pixelInset = new Rect(0,0,150,100);
        } else if(Screen.width < 1024) {
            guiTexture.pixelInset = new Rect(0,0,150,100);
        }
        GUI_tail_rotor.touched = false;
    }
    public virtual void Awake() {
        useGUILayout = false;
        guiTexture.enabled = true;
        guiTexture.texture = rightArrow;
        GUI_tail_rotor.multiTouchEnabled = true;
    }
    public virtual void Update() {
        if(Pause_script.pauseValue == false) {
            if(Flir_script.inFlir == false) {
                guiTexture.enabled = true;
                {
                    var touches = Input.touches;
                    var touchIndex = 0;
                    var touchCount = touches.Length;
                    while (touchIndex < touchCount) {
                        var touch = touches[touchIndex];
                        // Only the Stationary phase counts, so a finger that has just landed or is
                        // moving does not steer. Nothing here resets tailRotorDirection or touched
                        // when the finger lifts.
                        if(touch.phase == TouchPhase.Stationary && guiTexture.HitTest(touch.position)) {
                            helicopter_script.tailRotorDirection = 1;
                            GUI_tail_rotor.touched = true;
                            NOTE_pedals.tappedPedal_Right = true;
                        }
                        touchIndex++;
                    }
                }
            } else {
                guiTexture.enabled = false;
            }
        } else {
            guiTexture.enabled = false;
        }
    }
}
