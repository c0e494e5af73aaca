/*
 * Switches tbdo and tbdot on or off together, and moves tbdo's target in and out of this object's
 * hierarchy.
 */
using UnityEngine;

public class EnableOrbit : MonoBehaviour {
	public TBDragOrbit tbdo;
	public TBDragOrbitTarget tbdot;

	public void On()
	{
		tbdo.target.parent = null;
		tbdo.enabled = true;
		tbdot.enabled = true;
	}

	public void Off()
	{
		// Re-parenting makes the target follow this object while orbiting is off.
		tbdo.target.parent = transform;
		tbdo.enabled = false;
		tbdot.enabled = false;
	}
}
