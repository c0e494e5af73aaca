// Stand-in for the path-mover plug-in (outside code, not the game's): StartMove sets its object
// moving forward at speed (units a second) each Update.
using UnityEngine;

public class iMove : MonoBehaviour
{
	public float speed = 10;
	bool moving;

	public void StartMove() { moving = true; }

	void Update()
	{
		if (moving) transform.Translate(Vector3.forward * speed * Time.deltaTime);
	}
}
