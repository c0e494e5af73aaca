/*
 * Each frame, moves the object by the movement axes in local space and turns it about its vertical
 * axis by five times the horizontal mouse delta.
 */
using UnityEngine;

public class SimpleMove : MonoBehaviour
{		
	float xRotation;
	float yRotation;
	
	void Update()
	{
		xRotation += Input.GetAxis("Mouse X");
		xRotation = AngleWrap(xRotation, -360, 360);
		yRotation -= Input.GetAxis("Mouse Y");
		yRotation = AngleWrap(yRotation, -80, 80);
		
		transform.Translate(new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical")));
		transform.Rotate(new Vector3(0, Input.GetAxis("Mouse X") * 5, 0));
	}
	
	/// <summary>
	/// Shifts v by 360 at most once, then clamps: -370 becomes -10, and 100 with limits -80..80
	/// becomes 80.
	/// </summary>
	public static float AngleWrap(float v, float min, float max)
	{
		if(v < -360) v += 360;
		if(v > 360) v -= 360;
		return Mathf.Clamp(v, min, max);
	}
}
