/*
 * Trigger zone that switches machine_gun on. It sets the static inRadius when the player or the
 * wingman enters, but clears it only when the player leaves.
 */
using UnityEngine;

[System.Serializable]
public class machine_gun_radius : MonoBehaviour {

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
	
	/// <summary>
	/// A wingman leaving does not clear the flag.
	/// </summary>
	public void OnTriggerExit ( Collider other  ){
		
		if (other.gameObject == player)
			inRadius = false;
	}
}
