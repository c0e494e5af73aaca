/*
 * Runs the cockpit gauges. Awake decides from the level name whether this is an airshow level and
 * seeds the throttle. Update casts a ray down to fill the static groundHit, sets
 * machine_gun_radius.inRadius in mission 6 and spawns a one-time low-fuel prefab. OnGUI draws
 * rotor percentage, altitude and fuel labels. It also publishes vyskaInt and rychlostInt for other
 * scripts. Start sets antialiasing by device and records whether the screen is wider than 2000
 * pixels.
 */
using System;
using UnityEngine;

[Serializable]
public class Dashboard_Gauges_Script : MonoBehaviour
{
    public GUISkin myGUIskin;
    public GUISkin cockpitSkin;
    public GUISkin cockpitSkinRED;
    public GUISkin flirSkin;
    [NonSerialized]
    public static bool Airshow;
    public float rpmFloat;
    public int rpmInt;
    public GameObject player_gameobject;
    public GameObject kulomet;
    public GameObject bingo_prefab;
    [NonSerialized]
    public static bool bingo;
    private float helicopter_throttle;
    public bool gaugesOn;
    public GameObject gaugesPrefab;
    [NonSerialized]
    public static RaycastHit groundHit;
    public float fX;
    public float fXz;
    public float fY;
    [NonSerialized]
    public static float fYz;
    [NonSerialized]
    public static int vyskaInt;
    [NonSerialized]
    public static int rychlostInt;
    public bool retina;
    
    public virtual void Start()
    {
        // Only the listed device generations change QualitySettings.antiAliasing; any other device
        // keeps its current setting.
        if (iPhoneSettings.generation == iPhoneGeneration.iPad1Gen || iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S)
        {
            QualitySettings.antiAliasing = 0;
        }
        else if (iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iOSInfo.isIPadMini)
        {
            QualitySettings.antiAliasing = 2;
        }
        else if (iPhoneSettings.generation == iPhoneGeneration.iPad3Gen || iOSInfo.isIPad4Gen)
        {
            QualitySettings.antiAliasing = 0;
        }
        // A width of exactly 2000 or less leaves retina false.
        if (Screen.width > 2000)
        {
            retina = true;
            return;
        }
        retina = false;
    }

    public virtual void Awake()
    {
        gaugesOn = true;
        // With useGUILayout false, Unity skips the layout pass for OnGUI, so this component may
        // draw only with GUI, not GUILayout.
        useGUILayout = false;
        bingo = false;
        // Both the plain and LO_ names count, so each level variant behaves the same.
        if (Application.loadedLevelName == "Airshow" || Application.loadedLevelName == "LO_Airshow")
        {
            Airshow = true;
        }
        else
        {
            Airshow = false;
        }
        // Only these levels seed helicopter_throttle at load. Elsewhere it stays 0 until OnGUI
        // refreshes it under GUI_rotor.simLevel.
        if (Application.loadedLevelName == "Nevada1" || Application.loadedLevelName == "LO_Nevada1" || Application.loadedLevelName == "Nevada2" || Application.loadedLevelName == "LO_Nevada2" || Application.loadedLevelName == "Nevada3" || Application.loadedLevelName == "LO_Nevada3" || Application.loadedLevelName == "Udoli1" || Application.loadedLevelName == "LO_Udoli1" || Application.loadedLevelName == "Level5" || Application.loadedLevelName == "LO_Level5" || Application.loadedLevelName == "Level6" || Application.loadedLevelName == "LO_Level6" || Application.loadedLevelName == "Level7" || Application.loadedLevelName == "LO_Level7" || Application.loadedLevelName == "Level8" || Application.loadedLevelName == "LO_Level8" || Application.loadedLevelName == "Level9" || Application.loadedLevelName == "LO_Level9" || Application.loadedLevelName == "Level10" || Application.loadedLevelName == "LO_Level10" || Application.loadedLevelName == "Level11" || Application.loadedLevelName == "LO_Level11" || Application.loadedLevelName == "Level12" || Application.loadedLevelName == "LO_Level12" || Application.loadedLevelName == "Airshow" || Application.loadedLevelName == "LO_Airshow" || Application.loadedLevelName == "FreeFlight" || Application.loadedLevelName == "LO_FreeFlight" || Application.loadedLevelName == "FreeFlight_Desert" || Application.loadedLevelName == "LO_FreeFlight_Desert")
        {
            helicopter_throttle = helicopter_script.rotor_Velocity;
        }
    }

    public virtual void Update()
    {
        // The ray starts one unit below the player and points straight down. groundHit.distance
        // then feeds the altitude readouts, and the bool result is not checked.
        Physics.Raycast(player_gameobject.transform.position - Vector3.up, -Vector3.up, out groundHit);
        // The integer cast truncates the distance, so 1999.9 becomes 1999 and still counts as
        // inside the 2000 radius.
        if (Level.in_missionNr == 6 && kulomet != null)
        {
            int distance = (int)Vector3.Distance(player_gameobject.transform.position, kulomet.transform.position);
            if (distance < 2000)
            {
                machine_gun_radius.inRadius = true;
            }
            else
            {
                machine_gun_radius.inRadius = false;
            }
        }
        // Fuel percentage is timerGui divided by one hundredth of Fuel_quantity, and fXz of 1
        // leaves it unchanged. For example, timerGui 300 and Fuel_quantity 1500 give 300 / 15 =
        // 20.
        fY = Fuel.timerGui;
        fX = Fuel.Fuel_quantity / 100;
        fXz = 1;
        fYz = fY * fXz / fX;
        // Only a value of exactly 20 or 10 triggers this. The bingo flag keeps the prefab from
        // spawning twice until the next Awake.
        if (fYz == 20 || fYz == 10)
        {
            if (!bingo)
            {
                UnityEngine.Object.Instantiate(bingo_prefab);
                bingo = true;
            }
        }
    }

    public virtual void OnGUI()
    {
        useGUILayout = false;
        if (GUI_rotor.simLevel == true)
        {
            helicopter_throttle = helicopter_script.rotor_Velocity;
        }
        if (GUI_rotor.simLevel == true)
        {
            // rpmInt shows the rotor velocity as a percentage. For example, 0.874 × 100 = 87.4,
            // which rounds to 87.
            rpmFloat = helicopter_script.rotor_Velocity * 100;
            rpmInt = Mathf.RoundToInt(rpmFloat);
        }
        if (!Airshow)
        {
            // Labels are hidden while crashed in either flight model, paused, at game over or in
            // FLIR view.
            if (!helicopter_script.crashedHelicopter && !Pause_script.pauseValue && !arcade_helicopter_script.crashedHelicopter && !GUI_GameOver.gameOver && !Flir_script.inFlir)
            {
                GUI.skin = myGUIskin;
                // Integer division sizes the label: a screen 1024 wide puts it 20 pixels in (1024
                // / 50) with a 102-pixel box.
                GUI.Label(new Rect(Screen.width / 50, Screen.height / 5, Screen.width / 10, Screen.width / 10), rpmInt + " %");
                if (Flir_script.inThird == true)
                {
                    // Metres to feet: a ground distance of 12.2 gives 40.03, shown as 40 ft.
                    float altitudeFeet = Mathf.Round(groundHit.distance * 3.281f);
                    GUI.Label(new Rect(Screen.width - Screen.width / 10, Screen.height / 4, Screen.width / 10, Screen.width / 10), altitudeFeet + " ft");
                    fY = Fuel.timerGui;
                    fX = Fuel.Fuel_quantity / 100;
                    fXz = 1;
                    fYz = fY * fXz / fX;
                    GUI.Label(new Rect(Screen.width - Screen.width / 10, Screen.height / 3, Screen.width / 20, Screen.width / 20), "FUEL: " + Mathf.Round(fYz) + "%");
                }
            }
            // These statics update even while the labels are hidden, as long as the level is not
            // an airshow. For example, a speed magnitude of 10.4 × 3 = 31.2 gives rychlostInt 31.
            vyskaInt = (int)Mathf.Round(groundHit.distance * 3.281f);
            rychlostInt = (int)Mathf.Round(player_gameobject.rigidbody.velocity.magnitude * 3);
        }
    }
}
