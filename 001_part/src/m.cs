using UnityEngine;

[System.Serializable]
public class m : MonoBehaviour {

	public virtual void Update()
	{
		bool hit = true;
		// Polled every frame, so the object goes once the flag turns true.
		if (Destruction_F16_2.getHit == hit)
			Destroy(gameObject);
	}

	public virtual void Main()
	{
		return;
	}

}
