using System;
using UnityEngine;

/// <summary>
/// Speed of the AI movers. Destruction_terrorist and _1 set it to 0 when hit.
/// </summary>
[Serializable]
public class AI_move_multiple : MonoBehaviour
{
	[NonSerialized]
	public static float speed;

	public virtual void Awake()
	{
		speed = 0;
	}
}
