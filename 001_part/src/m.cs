/*
 * Destroys this game object on the first frame a shared hit flag is true.
 */
using UnityEngine;

[System.Serializable]
public class m : MonoBehaviour {

	public virtual void Update()
	{
		if (Destruction_F16_2.getHit == true)
			Destroy(gameObject);
	}

}
