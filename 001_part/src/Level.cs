/*
 * Maps the loaded scene's name to a shared mission number when the object loads, and recomputes
 * each frame whether weapons are disabled for that mission.
 */
using UnityEngine;

[System.Serializable]
public class Level : MonoBehaviour {
    
    public static int in_missionNr;
    public static bool noWeapons;
		
		
        public virtual void Awake (){
		// Both statics are reset here, so values left over from the previous scene don't carry
		// over.
		noWeapons = false;

		// 0 remains the result for any scene name that no block below matches.
		in_missionNr = 0;
		// Each block accepts four forms of one scene name: the plain name, the _arcade name, and
		// the LO_ form of each; no name appears in two blocks, so at most one assignment applies.
		if (Application.loadedLevelName == "Nevada1" ||Application.loadedLevelName == "Nevada1_arcade" || Application.loadedLevelName == "LO_Nevada1" ||Application.loadedLevelName == "LO_Nevada1_arcade") {
			in_missionNr = 1;
		} 
		if (Application.loadedLevelName == "Nevada2" ||Application.loadedLevelName == "Nevada2_arcade" || Application.loadedLevelName == "LO_Nevada2" ||Application.loadedLevelName == "LO_Nevada2_arcade") {
			in_missionNr = 2;
		}
		
		if (Application.loadedLevelName == "Nevada3" ||Application.loadedLevelName == "Nevada3_arcade" || Application.loadedLevelName == "LO_Nevada3" ||Application.loadedLevelName == "LO_Nevada3_arcade") {
			in_missionNr = 3;
		} 
		
		if (Application.loadedLevelName == "Udoli1" ||Application.loadedLevelName == "Udoli1_arcade" || Application.loadedLevelName == "LO_Udoli1" ||Application.loadedLevelName == "LO_Udoli1_arcade") {
			in_missionNr = 4;
		}
		
		if (Application.loadedLevelName == "Level5" ||Application.loadedLevelName == "Level5_arcade" || Application.loadedLevelName == "LO_Level5" ||Application.loadedLevelName == "LO_Level5_arcade") {
			in_missionNr = 5;
		}
		
		if (Application.loadedLevelName == "Level6" ||Application.loadedLevelName == "Level6_arcade" || Application.loadedLevelName == "LO_Level6" ||Application.loadedLevelName == "LO_Level6_arcade") {
			in_missionNr = 6;
		}
		
		if (Application.loadedLevelName == "Level7" ||Application.loadedLevelName == "Level7_arcade" || Application.loadedLevelName == "LO_Level7" ||Application.loadedLevelName == "LO_Level7_arcade") {
			in_missionNr = 7;
		}
		
		if (Application.loadedLevelName == "Level8" ||Application.loadedLevelName == "Level8_arcade" || Application.loadedLevelName == "LO_Level8" ||Application.loadedLevelName == "LO_Level8_arcade") {
			in_missionNr = 8;
		}
		
		// Level9 also accepts an extra LO_Level9_IPOD name.
		if (Application.loadedLevelName == "Level9" ||Application.loadedLevelName == "Level9_arcade" || Application.loadedLevelName == "LO_Level9" ||Application.loadedLevelName == "LO_Level9_arcade" ||Application.loadedLevelName == "LO_Level9_IPOD") {
			in_missionNr = 9;
		}
		
		if (Application.loadedLevelName == "Level10" ||Application.loadedLevelName == "Level10_arcade" || Application.loadedLevelName == "LO_Level10" ||Application.loadedLevelName == "LO_Level10_arcade") {
			in_missionNr = 10;
		}
		
		if (Application.loadedLevelName == "Level11" ||Application.loadedLevelName == "Level11_arcade" || Application.loadedLevelName == "LO_Level11" ||Application.loadedLevelName == "LO_Level11_arcade") {
			in_missionNr = 11;
		}
		
		if (Application.loadedLevelName == "Level12" ||Application.loadedLevelName == "Level12_arcade" || Application.loadedLevelName == "LO_Level12" ||Application.loadedLevelName == "LO_Level12_arcade") {
			in_missionNr = 12;
		}
		
		
		
		// The free flight scenes use 23 to 25, which leaves a gap after mission 12.
		if (Application.loadedLevelName == "FreeFlight" ||Application.loadedLevelName == "FreeFlight_arcade" || Application.loadedLevelName == "LO_FreeFlight" ||Application.loadedLevelName == "LO_FreeFlight_arcade") {
			in_missionNr = 23;
		}
		
		if (Application.loadedLevelName == "FreeFlight_Desert" ||Application.loadedLevelName == "FreeFlight_Desert_arcade" || Application.loadedLevelName == "LO_FreeFlight_Desert" ||Application.loadedLevelName == "LO_FreeFlight_Desert_arcade") {
			in_missionNr = 24;
		}
		
		if (Application.loadedLevelName == "FreeFlight_Alaska" ||Application.loadedLevelName == "FreeFlight_Alaska_arcade" || Application.loadedLevelName == "LO_FreeFlight_Alaska" ||Application.loadedLevelName == "LO_FreeFlight_Alaska_arcade") {
			in_missionNr = 25;
		}
		
		// Airshow has only the plain and LO_ forms and maps to 100.
		if (Application.loadedLevelName == "Airshow" || Application.loadedLevelName == "LO_Airshow") {
			in_missionNr = 100;
		}
	}
		
	/// <summary>
	/// noWeapons is derived from in_missionNr every frame, so a change to in_missionNr from
	/// elsewhere shows up on the next Update; missions 1 and 2 are the only ones with weapons off.
	/// </summary>
	public virtual void Update (){
	if (in_missionNr == 1 || in_missionNr == 2) {
			noWeapons = true;
		} else {
			noWeapons = false;
		}
	}
}
