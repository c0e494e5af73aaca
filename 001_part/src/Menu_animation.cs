/*
 * Loops the walk clip on load; staying sits on the higher layer 2, so it overrides walk while it
 * plays.
 */
using UnityEngine;

[System.Serializable]
public class Menu_animation : MonoBehaviour {
 	
	
    
	public virtual void Awake (){
	animation["walk"].layer = 0;
    animation["staying"].layer = 2;
	
	animation.wrapMode = WrapMode.Loop;
	
	animation.Play("walk");
	}
}
