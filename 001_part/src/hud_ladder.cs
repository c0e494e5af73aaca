/*
 * Scrolls and tints a HUD pitch-ladder texture to follow this object's pitch, and shows it only
 * while Flir_script.inCockpit is true and the helicopter has not crashed. Each frame Update wraps
 * the x Euler angle into signed degrees, clamps it to -50..40 and returns it to 0..360 before
 * turning it into a vertical texture offset. Awake clears the shared crashedHelicopter flag.
 */
using UnityEngine;

[System.Serializable]
public class hud_ladder : MonoBehaviour {

	public float scrollSpeed = 1.0f;
	public float offset = 0.0f;
	public float rotation;
	public Quaternion stupne;
	public Vector3 rotace;
	public float prevOffset = 0.0f;

	public void Awake(){

		helicopter_script.crashedHelicopter = false;

		renderer.enabled = true;

	}

	/// <summary>
	/// Angles below 90 or above 270 are shifted into -90..90 before clamping, e.g. 300 becomes -60,
	/// clamps to -50 with min -50, and comes back as 310.
	/// </summary>
	public float ClampAngle ( float angle , float min , float max ) {
     
		if (angle < 90 || angle > 270){   
			if (angle > 180) angle -= 360;  
			if (max > 180) max -= 360;  
			if (min > 180) min -= 360;
		}

		angle = Mathf.Clamp (angle, min, max);
     
		if (angle < 0) angle += 360;  
	
		return angle;
	}

	public void Update () {

		stupne.x = transform.eulerAngles.x;

		float maximalniUhel = 40.0f;
		float minimalniUhel = -50.0f;

		// This is the same wrapping as ClampAngle, inlined with fixed limits, e.g. pitch 350
		// becomes -10, stays within -50..40 and returns as 350.
		if (stupne.x < 90 || stupne.x > 270){   
			if (stupne.x > 180) stupne.x -= 360;  
			if (maximalniUhel > 180) maximalniUhel -= 360;  
			if (minimalniUhel > 180) minimalniUhel -= 360;
		}

		stupne.x = Mathf.Clamp (stupne.x, minimalniUhel, maximalniUhel);
     
		if (stupne.x < 0) stupne.x += 360;

		if (Flir_script.inCockpit == true)
			if (!helicopter_script.crashedHelicopter) {

				renderer.enabled = true;
	
				if (HUD_color.hudColor == 1) renderer.material.color = Color.green;
				if (HUD_color.hudColor == 2) renderer.material.color = Color.red;
				if (HUD_color.hudColor == 3) renderer.material.color = Color.yellow;

				// A vertical scale of 0.2 shows one fifth of the ladder texture at a time.
				renderer.material.SetTextureScale ("_MainTex", new Vector2 (1f, 0.2f));
			
				// With scrollSpeed 1 and pitch 0 this gives 0.8, which is not above 1, so the
				// 2.599 base is used instead; prevOffset keeps the value from before that swap.
				offset = (0.8f + (stupne.x * scrollSpeed));
				prevOffset = offset;
				if (!(offset > 1.0f)) offset = (2.599f + (stupne.x * scrollSpeed));
				renderer.material.SetTextureOffset ("_MainTex", new Vector2 (0, -offset));

			} else
				renderer.enabled = false;
		else
			renderer.enabled = false;
	}
}
