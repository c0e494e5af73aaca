/*
 * Shows this object's renderer only while target_helfires.locked is true. When
 * Flir_script.inCockpit is also true, it tints it green, red or yellow for HUD_color.hudColor 1, 2
 * or 3, and any other value keeps the last color.
 */
using UnityEngine;

public class fpm_obdelnik_color : MonoBehaviour {

	// start with renderer disabled
	void Awake () {
		renderer.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {

		if(target_helfires.locked == true)
		{
			renderer.enabled = true;
			if(Flir_script.inCockpit == true)
			{
				if(HUD_color.hudColor == 1) renderer.material.color = Color.green;
				if(HUD_color.hudColor == 2) renderer.material.color = Color.red;
				if(HUD_color.hudColor == 3) renderer.material.color = Color.yellow;
			}
		}

		else if(target_helfires.locked == false)
		{
			renderer.enabled = false;
		}
	}
}
