/*
 * Sets the shared Destruction_ac130.getHit flag when this trigger meets an object named exactly
 * ac130.
 */
using UnityEngine;

[System.Serializable]
public class machine_gun_bullet_collision : MonoBehaviour {

	public void OnTriggerEnter (Collider other) {

		if (other.gameObject.name == "ac130") Destruction_ac130.getHit = true;	

	}	
}
