/*
 * Draws a vertical column of buttons. A click makes the attached camera render every object with
 * the chosen replacement shader, or restores normal rendering. Two effects first set a global
 * shader value that their shader reads.
 */
using UnityEngine;

public class DemoScene : MonoBehaviour
{
	Shader shader;
	/// <summary>
	/// Published globally as _HoloTex for both holographic effects.
	/// </summary>
	public Texture holoTex;
	public Shader amnesia;
	public Shader bloom;
	public Shader edge;
	public Shader emboss;
	public Shader holo1;
	public Shader holo2;
	public Shader night;
	public Shader noise;
	public Shader radial;
	public Shader thermal;
	public Shader wiggle;
	public Shader ripple;
	public Shader holywood;
	public Shader sobel1;
	public Shader sobel2;
	public Shader sobel3;

	/// <summary>
	/// OnGUI runs once per GUI event, and a button returns true only on the event that completes
	/// its click, so at most one branch runs per call. Buttons are 120 by 20 pixels, each 20 pixels
	/// below the one before.
	/// </summary>
	void OnGUI()
	{
		if (GUI.Button(new Rect(0, 0, 120, 20), "No Effect")) {
			// Clears any replacement so objects draw with their own shaders again.
			transform.camera.ResetReplacementShader();
		}
		
		if (GUI.Button(new Rect(0, 20, 120, 20), "Amnesia")) {
			shader = amnesia;
			// A null tag means every object is drawn with the replacement shader, whatever its
			// tags.
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 40, 120, 20), "Bloom")) {
			shader = bloom;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 60, 120, 20), "EdgeDetect")) {
			shader = edge;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 80, 120, 20), "Emboss")) {
			shader = emboss;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 100, 120, 20), "Holographic_v1")) {
			shader = holo1;
			// Global, so any shader with a _HoloTex property reads it; nothing here unsets it when
			// another effect is chosen.
			Shader.SetGlobalTexture("_HoloTex", holoTex);
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 120, 120, 20), "Holographic_v2")) {
			shader = holo2;
			Shader.SetGlobalTexture("_HoloTex", holoTex);
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 140, 120, 20), "NightVision")) {
			shader = night;
			// The tint is fixed to green and stays set globally afterwards.
			Shader.SetGlobalColor("_VisionColor", Color.green);
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 160, 120, 20), "Noise")) {
			shader = noise;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 180, 120, 20), "RadialBlur")) {
			shader = radial;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 200, 120, 20), "ThermalVision")) {
			shader = thermal;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 220, 120, 20), "Wiggle")) {
			shader = wiggle;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 240, 120, 20), "Ripple")) {
			shader = ripple;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 260, 120, 20), "Holywood")) {
			shader = holywood;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 280, 120, 20), "Sobel01")) {
			shader = sobel1;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 300, 120, 20), "Sobel02")) {
			shader = sobel2;
			transform.camera.SetReplacementShader(shader, null);
		}
		
		if (GUI.Button(new Rect(0, 320, 120, 20), "Sobel03")) {
			shader = sobel3;
			transform.camera.SetReplacementShader(shader, null);
		}
	}
}
