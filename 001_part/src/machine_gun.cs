/*
 * Turret script that aims at and fires projectiles while machine_gun_radius.inRadius is true. In
 * mission 6 it fires at the player only after Destruction_ac130.getHit is set, and until then it
 * turns smoothly toward enemy and fires at that. In other missions it fires at the player unless
 * the helicopter has crashed. Shoot spawns rounds no faster than fireRate. Delay and FireAgain
 * share the static fired flag, so firing pauses about a second after a round and resumes when
 * FireAgain clears it, which makes bursts. Because fired and rocket_target are static, every
 * machine_gun instance shares them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class machine_gun : MonoBehaviour {

	public float damp = 3.0f;
	public float fireRate = 0.1f;
	public Transform rocketPrefab;
	public Transform machine_gun_effect;
	public int savedTime = 0;
	public static bool fired;
	public static Transform rocket_target;
	public GameObject[] mytargets;
	public int curtarget =0;
	private float nextFire = 0.0f;
	public GameObject player;
	public GameObject enemy;

	// Use this for initialization
	public void Awake () {
		mytargets = GameObject.FindGameObjectsWithTag ("Player");

		
		damp = 3;

		// Because fired is static, this resets it for all instances.
		fired = false;


	}
	
	// Update is called once per frame

	public void Update () {

		Quaternion rotation;


		if (machine_gun_radius.inRadius == true){

			if (Level.in_missionNr == 6){
				

				if (Destruction_ac130.getHit == true){
					
					if (!helicopter_script.crashedHelicopter){
						// damp keeps 0.3 from here on, so any later Slerp turn in the enemy branch
						// uses 0.3 instead of 3.
						damp = 0.3f;
						if (player) {
							rocket_target = player.transform;

						}
						if (rocket_target) {
							transform.LookAt(player.transform.position);
							Shoot();

						}
					}

				
				
				} 
				//ending jet keep shooting
				else{
					rocket_target = enemy.transform;
					if (rocket_target) {
						rotation = Quaternion.LookRotation(rocket_target.position - transform.position);   

						// Each frame this covers deltaTime*damp of the remaining turn, e.g. 1/60 s
						// times 3 is 0.05.
						transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damp); 
						Shoot();
					}
				}
				
			}
			else{

				if (!helicopter_script.crashedHelicopter){
					damp = 0.3f;
					if (player) {
						rocket_target = player.transform;
						
					}
					if (rocket_target) {
						transform.LookAt(player.transform.position);
						Shoot();
						
					}


				}

				
			}

		}
	}

	/// <summary>
	/// Sets fired one second plus one frame after it starts, which makes Shoot stop spawning
	/// rounds.
	/// </summary>
	public IEnumerator Delay() {
		yield return new WaitForSeconds(1);  
				fired =true;
		yield return null;
	}

	/// <summary>
	/// The inner Delay and the 3-second wait put the stop about four seconds after the round, and
	/// only then is fired cleared and firing allowed again.
	/// </summary>
	public IEnumerator FireAgain() {

		yield return StartCoroutine(Delay());
			yield return new WaitForSeconds(3);
			if (fired == true){

			audio.Stop();

			fired =false;
		
		}
	}

	public void Shoot() {

		if (!fired){	
			if (Time.time > nextFire) {
				
				
				
				audio.Play();
				nextFire = Time.time + fireRate;
				
				// GameObject.Find looks up the scene by name on every shot, so the spawn point is
				// whichever active object is called spawnPoint.
				Transform fire = (Transform)Instantiate( rocketPrefab, GameObject.Find("spawnPoint").transform.position, transform.rotation);
				fire.rigidbody.AddForce( transform.forward * 20000);
				Instantiate(machine_gun_effect, GameObject.Find("spawnPoint").transform.position, GameObject.Find("spawnPoint").transform.rotation);
				// The burst timers start with each round, not on every call.
				StartCoroutine(Delay());
				StartCoroutine(FireAgain());
			}
			
		}
	}
}
