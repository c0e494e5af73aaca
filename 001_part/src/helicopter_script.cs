/*
 * Flies the helicopter rigidbody from device tilt and turns hard impacts into crash states.
 * FixedUpdate maps the calibrated accelerometer to lift, an extra push when steeply tilted, and a
 * local torque whose yaw part is offset by tail_Rotor_Velocity. Update spins the rotor models and
 * derives tail_Rotor_Velocity from rotor force, tilt and one-frame tailRotorDirection requests. It
 * then clamps rotor_Velocity to 0..1. OnCollisionEnter grades impacts to swap in the wreck mesh,
 * switch the engine off and set gearDestroyed. Many statics are shared with engine_button, Hover,
 * Flir_script and Dashboard_Gauges_Script.
 */
using UnityEngine;
using System.Collections;

public class helicopter_script : MonoBehaviour {

	public GameObject main_Rotor_Up_GameObject;
	public GameObject main_Rotor_Down_GameObject;
	public GameObject vrtule_Up_GameObject;
	public GameObject vrtule_Down_GameObject;
	public GameObject main_Rotor_Up_model;
	public GameObject main_Rotor_Down_model;
	public float max_Rotor_Force = 22241.107f;
	private float rotor_Rotation;
	public float max_tail_Rotor_Force = 15000;
	public float max_Tail_Rotor_Velocity = 2200;
	public static float tail_Rotor_Velocity;
	private float tail_Rotor_Rotation;
	public float forward_Rotor_Torque_Multiplier = 0.5f;
    public float sideways_Rotor_Torque_Multiplier = 0.5f;
	public bool simulateAccelerometer;
	public bool horizontalOrientation = true; 
	public static int tailRotorDirection;

	public GameObject explosion_Prefab;
	public GameObject gearSmoke_prefab;
	public GameObject cross_Horni_Prefab;
	
	// low a hight crash variables
	public static bool vrak_low_called;

	public MeshFilter lowVrakMesh;
	public GameObject low_Vrak;
	public Material low_Vrak_Mat;

	public MeshFilter highVrakMesh;
	public GameObject high_Vrak;
	public Material high_Vrak_Mat;

	public MeshFilter fineMesh;
	public GameObject low_Vrak_explosion;

	public MeshFilter glassMesh;
	public Vector3 newPos;

	public static float max_Rotor_Velocity = 7200;
	public static float rotor_Velocity = 1;
    
	public static bool main_Rotor_Active = true;
	public static bool tail_Rotor_Active = true;
	
	public static bool gearDestroyed;
	public static bool crashedHelicopter;
	
	/// <summary>
	/// Reading treated as level: Calibrate builds the rotation that maps the current accelerometer
	/// reading onto this vector.
	/// </summary>
	public Vector3 restPosition = new Vector3(0, 0, -1);
	public Quaternion calibrationRotation;
	
	public static bool calibratePressed;

	// accelerometer
	public static Vector3 accelerator;
	public static float xHeli;
	public static float yHeli;
	public static float zHeli;
	public static float rotX;

	public AudioSource engineSound;
	public AudioSource gearSound;

	public float currentDistance;
	public static bool podVodou;

	public AudioSource bullet_impact_sound;

	public bool lowCrash;
	public bool highCrash;
	public bool gearDestroyCalled;

	public void Awake()
	{
		if(iPhoneSettings.generation == iPhoneGeneration.iPad1Gen || iPhoneSettings.generation == iPhoneGeneration.iPhone4 || iPhoneSettings.generation == iPhoneGeneration.iPhone4S)
		{
			QualitySettings.antiAliasing = 0;
		}
		
		else if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen || iPhoneSettings.generation == iPhoneGeneration.iPhone5)
		{
			QualitySettings.antiAliasing = 2;
		}
		
		// Checked after the device tiers, so mission 6 ends with anti-aliasing off whatever the
		// device.
		if(Level.in_missionNr == 6) 
		{
			QualitySettings.antiAliasing = 0;
		}

		// Statics survive scene loads, so the crash, water, gear and FLIR flags are reset for
		// every new flight.
		crashedHelicopter = false;

		//accelerator
		accelerator = Input.acceleration;
		accelerator = calibrationRotation * accelerator;
		
		// Whatever tilt the device has at load becomes the rest pose.
		Calibrate();

		podVodou = false;

		vrak_low_called = false;
		gearDestroyed = false;

		Flir_script.inFlir = false;

	}

	public void FixedUpdate () 
	{
		//accelerator
		accelerator = Input.acceleration;
		// After calibration the rest tilt reads as (0,0,-1), so x and y measure how far the device
		// is tilted from it.
		accelerator = calibrationRotation * accelerator;

		Vector3 up_Vector = Vector3.zero;
		currentDistance = Dashboard_Gauges_Script.groundHit.distance * 3.281f;

		Vector3 formulka;
		if(Flir_script.inFlir == true)
		{
			// In FLIR the altitude is frozen and the tilt gains drop from 19 and 2.5 to 0.01, so
			// the craft barely pitches or rolls.
			rigidbody.constraints = RigidbodyConstraints.FreezePositionY;
			formulka = new Vector3(accelerator.y * 0.01f * (forward_Rotor_Torque_Multiplier/3), 1.0f, -(accelerator.x*0.01f) * sideways_Rotor_Torque_Multiplier);
		}

		else
		{
			if(Hover.hoverIsOn == true)
			{
				// Each branch replaces the whole constraint mask: hover locks altitude, near-still
				// near the ground locks yaw, and otherwise nothing is locked.
				rigidbody.constraints = RigidbodyConstraints.FreezePositionY;
			}
		
			else if((Dashboard_Gauges_Script.rychlostInt < 1) && (Dashboard_Gauges_Script.groundHit.distance < 1))
			{
				 rigidbody.constraints = RigidbodyConstraints.FreezeRotationY;
			}
			else
			{
				rigidbody.constraints = RigidbodyConstraints.None;
			}

			// Example with multipliers 0.5: accelerator.y 0.3 gives pitch 0.3*19*0.5/3 = 0.95, and
			// accelerator.x 0.2 gives roll -0.2*2.5*0.5 = -0.25; the fixed y of 1.0 is the main
			// rotor's yaw reaction.
			formulka = new Vector3(accelerator.y * 19f * (forward_Rotor_Torque_Multiplier/3), 1.0f, -(accelerator.x*2.5f) * sideways_Rotor_Torque_Multiplier);
		}
		
		if(main_Rotor_Active == true)
		{
			up_Vector += formulka * max_Rotor_Force * rotor_Velocity;
			// Lift acts along the hull's own up axis, so tilting the craft also redirects lift
			// sideways or forward.
			rigidbody.AddRelativeForce(Vector3.up * max_Rotor_Force * rotor_Velocity);
			
			// Beyond 20 degrees of tilt, an extra third of the rotor force pushes forward, or
			// backward while the nose is up.
			if(Vector3.Angle(Vector3.up, transform.up) > 20 && transform.forward.y <= 0)
			{
				rigidbody.AddRelativeForce(Vector3.forward * max_Rotor_Force * rotor_Velocity/3);
			}
			
			if(Vector3.Angle(Vector3.up, transform.up) > 20 && transform.forward.y > 0)
			{
				rigidbody.AddRelativeForce(-Vector3.forward * max_Rotor_Force * rotor_Velocity/3);
			}

			if(Vector3.Angle(Vector3.up, transform.up) < 80)
			{
				// Below 80 degrees of tilt the hull eases back to level while keeping its heading;
				// the rate scales with rotor_Velocity, so a stopped rotor does not self-level.
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler (0, transform.rotation.eulerAngles.y, 0), Time.deltaTime * rotor_Velocity * 2);
			}
		}
		
		if(tail_Rotor_Active == true)
		{
			// With tail_Rotor_Velocity equal to kompens, this cancels the main rotor's yaw term;
			// any difference from kompens leaves net yaw torque.
			up_Vector -= Vector3.up * max_tail_Rotor_Force * tail_Rotor_Velocity;
		}
			
		rigidbody.AddRelativeTorque(up_Vector);
		
	}
	
	public void Update() 
	{
		// One-shot request from another script: recalibrate once and clear the flag.
		if(calibratePressed == true)
		{
			Calibrate();				
			calibratePressed = false;
		}

		audio.pitch = rotor_Velocity;

		if(main_Rotor_Active == true)
		{
			// Set absolutely from the hull rotation plus the accumulated angle, so the rotor model
			// follows the hull.
			main_Rotor_Up_model.transform.rotation = transform.rotation * Quaternion.Euler(0, - rotor_Rotation * 2, 0);
		}

		if(tail_Rotor_Active == true) 
		{	
			if(engine_button.engineOff == false)
			{
				main_Rotor_Down_model.transform.Rotate(-rotor_Rotation * 0.005f, 0, 0);
			}
			
			if(engine_button.engineOff == true && rotor_Velocity > 0)
			{
				main_Rotor_Down_model.transform.Rotate(+rotor_Rotation * 0.0025f, 0, 0);
			}
		}

		// Normal running advances the rotor angles at 4x (main) and 14x (tail) rotor_Velocity;
		// while starting or turning off they advance much more slowly.
		if(engine_button.starting == false && engine_button.rotationTurningOff == false)
		{
			rotor_Rotation += max_Rotor_Velocity * (rotor_Velocity*4)* Time.deltaTime;	
			tail_Rotor_Rotation += max_Tail_Rotor_Velocity * (rotor_Velocity*14) * Time.deltaTime;	
		}
		
		else if(rotor_Velocity < 0.2f)
		{
			rotor_Rotation += max_Rotor_Velocity * (rotor_Velocity*0.1f)* Time.deltaTime;	
			tail_Rotor_Rotation += max_Tail_Rotor_Velocity * (rotor_Velocity*7) * Time.deltaTime;
		}
		
		else
		{
			rotor_Rotation += max_Rotor_Velocity * (rotor_Velocity*0.1f)* Time.deltaTime;	
			tail_Rotor_Rotation += max_Tail_Rotor_Velocity * (rotor_Velocity*0.4f) * Time.deltaTime;	
		}
		
		// Default forces at rotor_Velocity 1: kompens = 22241.107/15000 ≈ 1.483, the tail speed
		// that exactly cancels the main rotor's yaw.
		float kompens = max_Rotor_Force * rotor_Velocity / max_tail_Rotor_Force;

		if(Flir_script.inFlir == false)
		{
			if(Dashboard_Gauges_Script.rychlostInt < 3)
			
			{
				// tailRotorDirection 1 or 2 nudges yaw for one frame: 1 sets the tail 0.5 below
				// kompens and 2 sets it 0.5 above, then the request resets to 0.
				if((tailRotorDirection == 1) && (rotor_Velocity > 0.1f))
				{
					tail_Rotor_Velocity =  kompens - 0.5f;
					tailRotorDirection = 0;
				}
				
				else if((tailRotorDirection == 2) && (rotor_Velocity > 0.1f))
				{
					tail_Rotor_Velocity =  kompens - -0.5f;
					tailRotorDirection = 0;
				}
				
				else // standardni kompenzace rotacni
				{
					// Speed magnitude under 15 uses divisor 4.5, faster uses 2.5. accelerator.x
					// 0.45 then gives 0.1 or 0.18 below kompens; at kompens 1.483, 0.1 leaves
					// about 22241 - 15000*1.383 ≈ 1500 net yaw.
					if (gameObject.rigidbody.velocity.magnitude * 4 < 60)
					{
						tail_Rotor_Velocity =  kompens - accelerator.x/4.5f;
					}
					
					else
					{
						tail_Rotor_Velocity =  kompens - accelerator.x/2.5f;
					}
				}
			}

			else // kompenzace rychlost >= 3
			{	
				// kompenzace pri vyskytu obrovske rotacni sily
				if(tailRotorDirection == 1)
				{
					// At rychlostInt 3 and above the one-frame nudge is 0.7 and does not need
					// rotor_Velocity above 0.1.
					tail_Rotor_Velocity = kompens - 0.7f;
					tailRotorDirection = 0;
				}
				
				else if(tailRotorDirection == 2)
				{
					tail_Rotor_Velocity = kompens - -0.7f;
					tailRotorDirection = 0;
				}
				
				else // standardni kompenzace rotacni
				{
					if (gameObject.rigidbody.velocity.magnitude * 4 < 60)
					{
						tail_Rotor_Velocity =  kompens - accelerator.x/4.5f;
					}
					
					else
					{
						tail_Rotor_Velocity =  kompens - accelerator.x/2.5f;
					}
				}
			}	
		}
		
		else // zapnuty flir
		{
			// In FLIR the nudges shrink to 0.025 and tilt no longer steers yaw.
			if(tailRotorDirection == 1)
			{
				tail_Rotor_Velocity =  kompens - 0.025f;
				tailRotorDirection = 0;
			}
			
			else if(tailRotorDirection == 2)
			{
				tail_Rotor_Velocity =  kompens - -0.025f;
				tailRotorDirection = 0;
			}
			
			else tail_Rotor_Velocity =  kompens - 0; 
		}
		
		// Keeps rotor_Velocity within 0..1 for later frames; the calculations above in this frame
		// use the value as it stood.
		if(rotor_Velocity > 1.0f) rotor_Velocity = 1.0f;
		
		else if (rotor_Velocity < 0.0f) rotor_Velocity = 0.0f;

		// gearDestroyed stays true, so gearDestroyCalled limits the wreck explosion to one spawn
		// per instance.
		if(gearDestroyed == true && gearDestroyCalled == false)
		{
			Instantiate(low_Vrak_explosion, transform.position, transform.rotation);
			gearDestroyCalled = true;
		}
	}

	public void OnCollisionEnter(Collision collision)
	{
		// highCrash
		if(Vector3.Dot(collision.relativeVelocity.normalized, rigidbody.velocity.normalized) * collision.relativeVelocity.y < -7)
		{
			// highCrash makes the wreck swap, explosion and engine shutdown happen once.
			if(highCrash == false)
			{
				// Also marks the gear destroyed, so Update spawns the wreck explosion as well.
				if(gearDestroyed == false) gearDestroyed = true;

				MeshFilter mf = GetComponent(typeof(MeshFilter)) as MeshFilter;
				mf.mesh = highVrakMesh.mesh;
				renderer.material = high_Vrak_Mat;

				Instantiate (explosion_Prefab, transform.position, transform.rotation);
				Hover.hoverIsOn = false;
				engine_button.engineOff = true;
				crashedHelicopter = true;
				highCrash = true;
			}
		}

		// Impacts along z count above 5 only while Gear_touch.gearTouch is false, and below -5
		// always. Either one wrecks the craft only when it is more than 1 above the ground.
		if((Vector3.Dot(collision.relativeVelocity.normalized, rigidbody.velocity.normalized) * collision.relativeVelocity.z > 5 && Gear_touch.gearTouch == false) || Vector3.Dot(collision.relativeVelocity.normalized, rigidbody.velocity.normalized) * collision.relativeVelocity.z < -5)
		{
			if(Dashboard_Gauges_Script.groundHit.distance > 1)
			{
				if(highCrash == false)
				{
					MeshFilter mf = GetComponent(typeof(MeshFilter)) as MeshFilter;
					mf.mesh = highVrakMesh.mesh;
					renderer.material = high_Vrak_Mat;

					Instantiate (explosion_Prefab, transform.position, transform.rotation);
					Hover.hoverIsOn = false;
					engine_button.engineOff = true;
					crashedHelicopter = true;
					highCrash = true;
				}
			}
		}


		if(Dashboard_Gauges_Script.rychlostInt > 30)
		{
			 // Any collision while rychlostInt exceeds 30 spawns smoke.
			 Instantiate(gearSmoke_prefab, transform.position, transform.rotation); // kouři při jízdě po zemi
		}
		
		// vysunutí gearu
		if(Vector3.Dot(collision.relativeVelocity.normalized, rigidbody.velocity.normalized) * collision.relativeVelocity.y < -5)
		{
			gearDestroyed = true;
		}

		// destroyne po jízdě! bez rotoru, jen s podvozkem
		if(crashedHelicopter == true)
		{		
			// Once crashed, an impact of -3 is enough to destroy the gear.
			if(Vector3.Dot(collision.relativeVelocity.normalized, rigidbody.velocity.normalized) * collision.relativeVelocity.y < -3)
			{
				gearDestroyed = true;
				crashedHelicopter = true;
			}
		}
	}
	
	public void Calibrate() {
		// Rotating the current reading by this gives exactly restPosition, which makes the present
		// tilt read as level.
		calibrationRotation = Quaternion.FromToRotation(Input.acceleration, restPosition);
	}

	public IEnumerator Delay()
	{
		yield return new WaitForSeconds(10);
		
		// When run as a coroutine, it marks the craft as crashed ten seconds after it starts.
		crashedHelicopter = true;
	}
}
