using UnityEngine;

[System.Serializable]
public class incoming_note : MonoBehaviour {
	
	public Texture2D incoming_tex;
	public bool detachChildren = false;
	//If true, detach all children before destroying gameObject
	public float timeOut = 15.0f;

	/// <summary>
	/// Invoke runs DestroyNow once after timeOut seconds, which is 15 by default.
	/// </summary>
	public void Awake() {
		//Display message for timeOut seconds then destroy gameObject
		guiTexture.texture = incoming_tex;
		guiTexture.enabled = true;
		Invoke("DestroyNow", timeOut);	
		
	}
	
	public void DestroyNow() {
		// Guards against the object being destroyed before the delayed call fires.
		if (gameObject) {
			if (detachChildren) transform.DetachChildren();
			Destroy(gameObject);
		}
	}


}
