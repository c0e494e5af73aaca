/*
 * Third copy of the turret, tied to machine_gun_radius_3.inRadius and firing from the object named
 * spawnPoint_3, with its own static fired and rocket_target. In mission 6 the crash check wraps
 * both branches, so once the helicopter has crashed it fires neither at the player nor at enemy.
 * Before getHit is set it turns toward enemy and fires. Its FireAgain pause runs about five
 * seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class machine_gun_3 : MonoBehaviour {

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


		if (machine_gun_radius_3.inRadius == true){

			if (Level.in_missionNr == 6){

				// This unbraced if also covers the else below, unlike machine_gun and
				// machine_gun_2.
				if (!helicopter_script.crashedHelicopter)	
				if (Destruction_ac130.getHit == true){
					damp = 0.3f;
					if (player) {
						rocket_target = player.transform;
						
					}
					if (rocket_target) {
						transform.LookAt(player.transform.position);
						Shoot();
						
					}
				} else{
					// In this branch damp may still be 3 from Awake, so the turn toward enemy is
					// faster here than after the player branch has run.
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
					if (rocket_target) {
						transform.LookAt(player.transform.position);
						Shoot();
						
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
	
	public IEnumerator FireAgain() {
		
		yield return StartCoroutine(Delay());
		// Together with the inner Delay this clears fired about five seconds after the round.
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
				
				// The spawn point is found by name on each shot, and the round takes the turret's
				// rotation.
				Transform fire = (Transform)Instantiate( rocketPrefab, GameObject.Find("spawnPoint_3").transform.position, transform.rotation);
				fire.rigidbody.AddForce( transform.forward * 20000);
				Instantiate(machine_gun_effect, GameObject.Find("spawnPoint_3").transform.position, GameObject.Find("spawnPoint_3").transform.rotation);
				// The burst timers start with each round, not on every call.
				StartCoroutine(Delay());
				StartCoroutine(FireAgain());
			}
			
		}
	}
}
