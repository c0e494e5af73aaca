/*
 * Shows a tutorial note about the rotor in mission 1 once the calibrate note has been cancelled.
 * The note is hidden when the sim helicopter's rotor velocity equals 0.4 or the ground distance
 * exceeds 1. Both static flags are reset in Awake, and outside the tutorial or mission 1 the note
 * stays hidden.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_rotor_note : MonoBehaviour {
    public Texture2D guiRotor_note;
    public static bool guiRotor_note_cancel;
    public static bool guiRotor_clicked;
    public virtual void Awake() {
        GUI_rotor_note.guiRotor_note_cancel = false;
        GUI_rotor_note.guiRotor_clicked = false;
        guiTexture.enabled = false;
        useGUILayout = false;
    }
    public virtual void Update() {
        if(Tutorial.tutorialOn == true) {
            if(Level.in_missionNr == 1) {
                if(GUI_calibrate_note.calibrateNoteCancel == true) {
                    if(Pause_script.pauseValue == false) {
                        // guiRotor_clicked latches after the first display, so the note is enabled
                        // only once. After pausing or one of the checks below hides it, it does
                        // not come back, since nothing here clears the flag.
                        if(GUI_rotor_note.guiRotor_clicked == false) {
                            guiTexture.enabled = true;
                            guiTexture.texture = guiRotor_note;
                            GUI_rotor_note.guiRotor_clicked = true;
                        }
                    } else {
                        guiTexture.enabled = false;
                    }
                } else {
                    guiTexture.enabled = false;
                }
                // The comparison is exact, so a value such as 0.4000001 does not count. This
                // branch also sets guiRotor_note_cancel for readers elsewhere.
                if(helicopter_script.rotor_Velocity == 0.4f) {
                    GUI_rotor_note.guiRotor_clicked = true;
                    GUI_rotor_note.guiRotor_note_cancel = true;
                    guiTexture.enabled = false;
                } else if(Dashboard_Gauges_Script.groundHit.distance > 1) {
                    guiTexture.enabled = false;
                }
            } else {
                guiTexture.enabled = false;
            }
        } else {
            guiTexture.enabled = false;
        }
    }
    public virtual System.Collections.IEnumerator Delay() {
        yield return new WaitForSeconds(0);
        guiTexture.enabled = true;
        guiTexture.texture = guiRotor_note;
        yield return null;
    }
}
