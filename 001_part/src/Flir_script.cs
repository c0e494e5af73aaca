using System;
using UnityEngine;

/// <summary>
/// View button. Each tap moves third-person → cockpit → FLIR → third-person; exactly one
/// of the three flags is true at a time.
/// </summary>
[Serializable]
public class Flir_script : MonoBehaviour
{
	[NonSerialized]
	public static bool inThird;

	[NonSerialized]
	public static bool inCockpit;

	[NonSerialized]
	public static bool inFlir;

	/// <summary>
	/// Every scene starts in the third-person view.
	/// </summary>
	public virtual void Awake()
	{
		inThird = true;
		inCockpit = false;
		inFlir = false;
	}

	public virtual void Update()
	{
		// Other scripts (helicopter_script, Destruction_Stozar) clear inFlir; with no view left,
		// fall back to third-person.
		if (!inThird && !inCockpit && !inFlir)
		{
			inThird = true;
		}

		if (Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition))
		{
			if (inThird)
			{
				inThird = false;
				inCockpit = true;
				inFlir = false;
			}
			else if (inCockpit)
			{
				inThird = false;
				inCockpit = false;
				inFlir = true;
			}
			else
			{
				inThird = true;
				inCockpit = false;
				inFlir = false;
			}
		}
	}
}
