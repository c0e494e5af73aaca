/*
 * Acts as the left-pedal touch button, mirroring GUI_tail_rotor. Awake assigns the arrow texture,
 * and Start sizes it by exact screen width and clears touched. In each frame that is neither
 * paused nor in FLIR view, it is shown. A touch held still on it sets
 * helicopter_script.tailRotorDirection to 2 and raises touched and NOTE_pedals.tappedPedal_Left.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_tail_rotor_negative : MonoBehaviour {
    public Texture2D leftArrow;
    public static bool touched;
    public static bool multiTouchEnabled;
    public virtual void Awake() {
        useGUILayout = false;
        guiTexture.enabled = true;
        guiTexture.texture = leftArrow;
        GUI_tail_rotor_negative.multiTouchEnabled = true;
    }
    public virtual void Start() {
        // The widths match GUI_tail_rotor, so both pedals get equal sizes. Widths not listed, such
        // as 1600, keep the scene's inset.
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
        GUI_tail_rotor_negative.touched = false;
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
                        // A finger that is just landing or moving is skipped, and lifting it
                        // resets nothing here. If both pedals are held, tailRotorDirection ends at
                        // whichever button's Update ran last that frame.
                        if(touch.phase == TouchPhase.Stationary && guiTexture.HitTest(touch.position)) {
                            helicopter_script.tailRotorDirection = 2;
                            GUI_tail_rotor_negative.touched = true;
                            NOTE_pedals.tappedPedal_Left = true;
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
