/*
 * Trigger zone for machine_gun_3. It sets the static inRadius when the player or the wingman
 * enters and clears it only on the player's exit.
 */
using UnityEngine;

[System.Serializable]
public class machine_gun_radius_3 : MonoBehaviour {

	//machine_radius3
	public static bool inRadius;
	public GameObject player;
	public GameObject wingman;
	public void Awake () {
		
		
		inRadius = false;
	}

	public void  OnTriggerEnter ( Collider other  ){
		
		if (other.gameObject == player || other.gameObject == wingman)
			inRadius = true;
		
	}
	
	public void OnTriggerExit ( Collider other  ){
		
		// Only the player's exit clears the flag, so a wingman leaving keeps the gun active.
		if (other.gameObject == player)
			inRadius = false;
	}
}
