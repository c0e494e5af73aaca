/*
 * Sets the shared low-resolution flag when the object loads; nothing here sets it back to false.
 */
using UnityEngine;

[System.Serializable]
public class LowRes : MonoBehaviour {	
	
	public virtual void Awake (){
	   		Resolution_script.lowRes = true ;
	   }
}
