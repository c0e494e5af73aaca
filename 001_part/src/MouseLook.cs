/*
 * Turns the camera by the helicopter's accelerometer tilt while the FLIR view is on and no target
 * is locked, and otherwise aims it at the target and keeps that rotation. The tilt angles are
 * static: Awake seeds them from helicopter_script, Calibrate resets them and Update adds to them
 * each frame. Start saves the base position and rotation first. Update also shakes the camera
 * while firing.
 */
using UnityEngine;

[System.Serializable]
[AddComponentMenu("Camera-Control/Mouse Look")]
public class MouseLook : MonoBehaviour {

	public enum RotationAxes { MouseXAndY = 0, MouseX = 1, MouseY = 2 }
	public RotationAxes axes = RotationAxes.MouseXAndY;
	public float sensitivityX = 15f;
	public float sensitivityY = 15f;
	

	
	public float minimumX = -360f;
	public float maximumX = 360f;
	
	public float minimumY = -60f;
	public float maximumY = 60f;
	
	/// <summary>
	/// Static, so all instances share these angles; the xQuaternion and yQuaternion initialisers
	/// read them when an instance is created.
	/// </summary>
	public static float rotationX;
	public static float rotationY;
	
	Quaternion originalRotation;
	
	public Vector3 myCamPos;
	
	public Vector3 restPosition = new Vector3(0f, 0f, -1f);
	
	public Quaternion calibrationRotation;
	
	public static bool calibrateFlir;

    void Awake (){
		rotationX = helicopter_script.xHeli;
		rotationY = helicopter_script.yHeli;
    }	

    void Update ()
	{
	
	
		if (Helicopter_Weapon_Script.shooting == true)
		{
			animation.Play("shake_animation");
		}
		
		else
		{
			animation.Stop ("shake_animation");
		}
	
		if (Flir_fov.wide == true)
		{
			sensitivityX = 1.5f;
			sensitivityY = 1.5f;
 		}
		
		else
		{
			sensitivityX = 3;
			sensitivityY = 3;
 		}
		
		if (calibrateFlir == true)
		{
			Calibrate ();
			calibrateFlir = false;
		}
	
		transform.localRotation= originalRotation * xQuaternion * yQuaternion;
		
	Quaternion xRotation = default(Quaternion);
	Quaternion yRotation = default(Quaternion);

		if (Flir_script.inFlir == true && target_helfires.locked != true)
		{ 
			if(!Pause_script.pauseValue)
			{
				if (calibrateFlir == true)
				{
					Calibrate ();
					calibrateFlir = false;
				}
			
				if (axes == RotationAxes.MouseXAndY)
				{
					if (Flir_fov.wide == true)
					{
						// Subtracting the negated tilt adds it. Wide view divides by 1.5 * 0.5 =
						// 0.75 against 3 otherwise, so a tilt of 0.3 turns 0.4 degrees per frame
						// wide but only 0.1 narrow.
						rotationX -= -helicopter_script.accelerator.x / (sensitivityX*.5f);
						rotationY -= helicopter_script.accelerator.y / (sensitivityY*.5f);
						rotationX = ClampAngle (rotationX, minimumX, maximumX);
						rotationY = ClampAngle (rotationY, minimumY, maximumY);
					}
				
					else
					{
						rotationX -= -helicopter_script.accelerator.x / (sensitivityX);
						rotationY -= helicopter_script.accelerator.y / (sensitivityY);
						rotationX = ClampAngle (rotationX, minimumX, maximumX);
						rotationY = ClampAngle (rotationY, minimumY, maximumY);
					}
					
					xRotation = Quaternion.AngleAxis (rotationX, Vector3.up);
					yRotation = Quaternion.AngleAxis (rotationY, Vector3.left);
				}
				
				transform.localRotation = flir_rotation;
				transform.localRotation = xRotation * yRotation;
			}
		}
		
		else
		{
			
			if (rigidbody)
				rigidbody.freezeRotation = true;

			// Outside FLIR, or while the target is locked, the camera faces the target and the
			// result is kept in flir_rotation.
			if(target_helfires.targetPos!=null)
			{
                transform.LookAt(target_helfires.targetPos);
                flir_rotation = transform.localRotation;
			}
		}
	}
	
	public Quaternion xQuaternion = Quaternion.AngleAxis(rotationX, Vector3.up);
	
	public Quaternion yQuaternion = Quaternion.AngleAxis(rotationY, Vector3.left);
	
	public Quaternion flir_rotation;
	
	
	public Transform player;
	
	public Quaternion tempPosition;
	
	protected void Start ()
	{
		myCamPos = transform.position;

		if (rigidbody)
			rigidbody.freezeRotation = true;
		
		originalRotation = transform.localRotation;
	}
	
	
	
	/// <summary>
	/// Wraps by one full turn at most, then clamps: -370 becomes -10, inside the default Y range of
	/// -60 to 60, while 100 is not wrapped and clamps to 60.
	/// </summary>
	public static float ClampAngle (float angle, float min, float max)
	{
		if (angle < -360)
			angle += 360F;

		if (angle > 360)
			angle -= 360F;
			
		return Mathf.Clamp (angle, min, max);
	}
	
	/// <summary>
	/// Moves the camera back to the position saved in Start and zeroes the shared angles, so tilt
	/// accumulates again from zero.
	/// </summary>
	public void Calibrate()
	{
		this.transform.position = myCamPos;
		rotationX = 0;
		rotationY = 0;
	}
}
