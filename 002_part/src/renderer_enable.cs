/*
 * Keeps this object's renderer, three lights and audio off until ac130_radius.enable_ac130 is set,
 * then turns them all on.
 */
using UnityEngine;

public class renderer_enable : MonoBehaviour {
	public GameObject red_light;
	public GameObject green_light;
	public GameObject white_light;
	// Use this for initialization
	void Start () 
	{
		renderer.enabled = false;
		red_light.active = false;
		green_light.active = false;
		white_light.active = false;
		audio.Stop ();
	}

	// Update is called once per frame
	void Update () 
	{
		if(ac130_radius.enable_ac130)
		{
			renderer.enabled = true;
		red_light.active = true;
			green_light.active = true;
			white_light.active = true;
			// Play restarts the clip, so only call it when nothing is playing, or the sound would
			// restart every frame.
			if(!audio.isPlaying)
				audio.Play();
	}
	}
}
