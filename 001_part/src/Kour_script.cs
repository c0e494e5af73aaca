/*
 * Turns the particle emitter on when the object loads and switches it off about 80 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Kour_script : MonoBehaviour {
 	
	public ParticleEmitter kour;
    
	public virtual void Awake (){
	   kour.emit = true;
	}
	
	
	
	public virtual void Update (){
		// A new Delay starts on every frame, and the first one to finish stops emission about 80
		// seconds after the first frame.
		StartCoroutine(Delay());
	}
	
	public virtual IEnumerator Delay (){
	yield return new WaitForSeconds(80);
	   kour.emit = false ;
	yield return null;
	}
}
