/*
 * Same turret logic as machine_gun, driven by machine_gun_radius_2.inRadius and firing from the
 * object named spawnPoint_2. Its static fired and rocket_target belong to this class, so its
 * bursts run independently of the other guns. Outside mission 6 there is one difference: in
 * mission 10 it turns smoothly toward the player instead of snapping. Its FireAgain waits 4
 * seconds after its inner Delay, so each pause lasts about five seconds from the round. In mission
 * 6 it fires at the player once Destruction_ac130.getHit is set, and until then it turns toward
 * enemy and fires at it.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class machine_gun_2 : MonoBehaviour {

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

		fired = false;


	}
	
	// Update is called once per frame

	public void Update () {
		
		Quaternion rotation;



		// inRadius is the static flag that machine_gun_radius_2 sets from its trigger zone.
		if (machine_gun_radius_2.inRadius == true){

			if (Level.in_missionNr == 6){
								
				if (Destruction_ac130.getHit == true){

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
				//ending jet keep shooting
				else{					
					rocket_target = enemy.transform;
					if (rocket_target) {
						rotation = Quaternion.LookRotation(rocket_target.position - transform.position);   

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


					
					// In mission 10 the turret turns gradually through Slerp at damp 0.3 rather
					// than snapping with LookAt.
					if (Level.in_missionNr == 10) {
						if (rocket_target) {
							rotation = Quaternion.LookRotation(rocket_target.position - transform.position);   
							
							transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * damp); 
							Shoot();
						}
					} else {
						if (rocket_target) {
							transform.LookAt(player.transform.position);
							Shoot();
							
						} 
					}



				}
			}
		}
	}
	
	public IEnumerator Delay() {
		yield return new WaitForSeconds(1);  
		fired =true;
		yield return null;
	}
	
	/// <summary>
	/// The inner Delay takes one second plus a frame, and the wait adds four more, so fired is
	/// cleared about five seconds after the round.
	/// </summary>
	public IEnumerator FireAgain() {
		
		yield return StartCoroutine(Delay());
		yield return new WaitForSeconds(4); 
		if (fired == true){
			
			audio.Stop();
			
			fired = false;
		}
	}
	
	public void Shoot() {
		
		if (!fired){
			if (Time.time > nextFire) {
				
				
				
				audio.Play();

				nextFire = Time.time + fireRate;
				
				// The round is launched along the turret's current forward direction with a force
				// of 20000.
				Transform fire = (Transform)Instantiate( rocketPrefab, GameObject.Find("spawnPoint_2").transform.position, transform.rotation);
				fire.rigidbody.AddForce( transform.forward * 20000);
				Instantiate(machine_gun_effect, GameObject.Find("spawnPoint_2").transform.position, GameObject.Find("spawnPoint_2").transform.rotation);
				// The burst timers start with each round, not on every call.
				StartCoroutine(Delay());
				StartCoroutine(FireAgain());
			}
			
		}
	}
}
