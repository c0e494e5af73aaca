/*
 * Pulses the light's intensity as sin(2t) minus 0.5, which swings between -1.5 and 0.5 once every
 * π seconds.
 */
using UnityEngine;

[System.Serializable]
public class Light_Pulse_Script : MonoBehaviour {
 	
	
    
	
	
	public virtual void Update (){
		light.intensity = Mathf.Sin(Time.time * 2) - 0.5f;

	}
}
