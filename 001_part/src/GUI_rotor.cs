/*
 * Works out from the loaded scene name whether the level is a sim or an arcade level and publishes
 * this in the static simLevel and arcadeLevel flags, which the other rotor and return buttons
 * read. Awake also zeroes the rotor velocity of both helicopter scripts, so each level starts with
 * a stopped rotor. In Update, while not paused, the up arrow is hidden on sim levels. On arcade
 * levels each new touch on it plays a click and raises arcade_helicopter_script.rotor_Velocity by
 * 0.05, unless Fuel.emptyFuel is set.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_rotor : MonoBehaviour {
    public Texture2D upArrow;
    public AudioClip audioClick;
    /// <summary>
    /// Set in Awake from the scene name and read by GUI_return and GUI_rotor_negative to choose
    /// which helicopter script to drive.
    /// </summary>
    public static bool simLevel;
    /// <summary>
    /// The two name lists share no entries, so at most one of the two flags is true. Both are false
    /// for a scene found in neither list.
    /// </summary>
    public static bool arcadeLevel;
    public virtual void Awake() {
        useGUILayout = false;
        guiTexture.enabled = true;
        // Statics outlive the scene, so without this a velocity left over from the previous level
        // would carry into the new one.
        helicopter_script.rotor_Velocity = 0;
        arcade_helicopter_script.rotor_Velocity = 0;
        // These are exact, case-sensitive string compares, each plain name paired with its LO_
        // variant. LO_Level9_IPOD and Airshow appear only here, with no arcade counterpart.
        if(Application.loadedLevelName == "Nevada1" || Application.loadedLevelName == "LO_Nevada1" || Application.loadedLevelName == "Nevada2" || Application.loadedLevelName == "LO_Nevada2" || Application.loadedLevelName == "Nevada3" || Application.loadedLevelName == "LO_Nevada3" || Application.loadedLevelName == "Udoli1" || Application.loadedLevelName == "LO_Udoli1" || Application.loadedLevelName == "Level5" || Application.loadedLevelName == "LO_Level5" || Application.loadedLevelName == "Level6" || Application.loadedLevelName == "LO_Level6" || Application.loadedLevelName == "Level7" || Application.loadedLevelName == "LO_Level7" || Application.loadedLevelName == "Level8" || Application.loadedLevelName == "LO_Level8" || Application.loadedLevelName == "Level9" || Application.loadedLevelName == "LO_Level9" || Application.loadedLevelName == "LO_Level9_IPOD" || Application.loadedLevelName == "Level10" || Application.loadedLevelName == "LO_Level10" || Application.loadedLevelName == "Level11" || Application.loadedLevelName == "LO_Level11" || Application.loadedLevelName == "Level12" || Application.loadedLevelName == "LO_Level12" || Application.loadedLevelName == "Airshow" || Application.loadedLevelName == "LO_Airshow" || Application.loadedLevelName == "FreeFlight" || Application.loadedLevelName == "LO_FreeFlight" || Application.loadedLevelName == "FreeFlight_Desert" || Application.loadedLevelName == "LO_FreeFlight_Desert" || Application.loadedLevelName == "FreeFlight_Alaska" || Application.loadedLevelName == "LO_FreeFlight_Alaska") {
            simLevel = true;
        } else {
            simLevel = false;
        }
        // The arcade list mirrors the sim list with an _arcade suffix. A scene name added to
        // neither list leaves both flags false, so the rotor arrows then neither hide nor respond.
        if(Application.loadedLevelName == "Nevada1_arcade" || Application.loadedLevelName == "LO_Nevada1_arcade" || Application.loadedLevelName == "Nevada2_arcade" || Application.loadedLevelName == "LO_Nevada2_arcade" || Application.loadedLevelName == "Nevada3_arcade" || Application.loadedLevelName == "LO_Nevada3_arcade" || Application.loadedLevelName == "Udoli1_arcade" || Application.loadedLevelName == "LO_Udoli1_arcade" || Application.loadedLevelName == "Level5_arcade" || Application.loadedLevelName == "LO_Level5_arcade" || Application.loadedLevelName == "Level6_arcade" || Application.loadedLevelName == "LO_Level6_arcade" || Application.loadedLevelName == "Level7_arcade" || Application.loadedLevelName == "LO_Level7_arcade" || Application.loadedLevelName == "Level8_arcade" || Application.loadedLevelName == "LO_Level8_arcade" || Application.loadedLevelName == "Level9_arcade" || Application.loadedLevelName == "LO_Level9_arcade" || Application.loadedLevelName == "Level10_arcade" || Application.loadedLevelName == "LO_Level10_arcade" || Application.loadedLevelName == "Level11_arcade" || Application.loadedLevelName == "LO_Level11_arcade" || Application.loadedLevelName == "Level12_arcade" || Application.loadedLevelName == "LO_Level12_arcade" || Application.loadedLevelName == "FreeFlight_arcade" || Application.loadedLevelName == "LO_FreeFlight_arcade" || Application.loadedLevelName == "FreeFlight_Desert_arcade" || Application.loadedLevelName == "LO_FreeFlight_Desert_arcade" || Application.loadedLevelName == "FreeFlight_Alaska_arcade" || Application.loadedLevelName == "LO_FreeFlight_Alaska_arcade") {
            arcadeLevel = true;
        } else {
            arcadeLevel = false;
        }
    }
    public virtual void Update() {
        // While paused, the texture keeps its last state and touches are ignored.
        if(Pause_script.pauseValue == false) {
            guiTexture.texture = upArrow;
            // Update never sets enabled to true, so on arcade levels the arrow stays visible only
            // because Awake enabled it.
            if(simLevel == true) {
                guiTexture.enabled = false;
            }
            if(arcadeLevel == true) {
                {
                    // Only touches in the Began phase count, so holding a finger gives one step.
                    // Several fingers beginning on the arrow in the same frame each add a step.
                    // There is no upper limit: ten taps from 0 give about 0.5.
                    var touches = Input.touches;
                    var touchIndex = 0;
                    var touchCount = touches.Length;
                    while (touchIndex < touchCount) {
                        var touch = touches[touchIndex];
                        if(touch.phase == TouchPhase.Began && guiTexture.HitTest(touch.position) && Fuel.emptyFuel != true) {
                            audio.Play();
                            if(arcade_helicopter_script.rotor_Velocity <= 0.5f) {
                                arcade_helicopter_script.rotor_Velocity += 0.05f;
                            } else {
                                arcade_helicopter_script.rotor_Velocity += 0.05f;
                            }
                        }
                        touchIndex++;
                    }
                }
            }
        }
    }
}
