/*
 * Sets a shared static flag and starts iMoveScript movement when the player enters this trigger,
 * then destroys the trigger so it fires once.
 */
using UnityEngine;

public class ac130_radius : MonoBehaviour
{
	public iMove iMoveScript;
	public static bool enable_ac130;
	public GameObject player;
	// Use this for initialization
	void Start () 
	{
		enable_ac130 = false;
	}
	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject ==  player)
		{
			enable_ac130 = true;
			iMoveScript.StartMove();
			Destroy(gameObject);
		}

	}
}
