// Stand-in for the drag-orbit camera plug-in (outside code, not the game's): while enabled, the
// "Mouse X" / "Mouse Y" axes turn this transform around its target at its distance, looking at it.
using UnityEngine;

public class TBDragOrbit : MonoBehaviour
{
	public Transform target;
	public float degreesPerUnit = 90;

	void LateUpdate()
	{
		if (target == null) return;
		Vector3 offset = transform.position - target.position;
		Quaternion turn = Quaternion.AngleAxis(Input.GetAxis("Mouse X") * degreesPerUnit, Vector3.up)
			* Quaternion.AngleAxis(-Input.GetAxis("Mouse Y") * degreesPerUnit, transform.right);
		transform.position = target.position + turn * offset;
		transform.LookAt(target);
	}
}
