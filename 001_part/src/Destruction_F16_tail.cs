/*
 * Removes this object on the first frame that Destruction_F16.getHit reads true.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_F16_tail : MonoBehaviour
{
	public virtual void Update()
	{
		if (Destruction_F16.getHit == true)
		{
			UnityEngine.Object.Destroy(base.gameObject);
		}
	}
}
