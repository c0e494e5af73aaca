using UnityEngine;

[System.Serializable]
public class layerCullDistances : MonoBehaviour {

	// Use this for initialization
	public void Start () {

		// There is one slot per Unity layer, 32 in all. A zero entry keeps that layer at the
		// camera's far clip plane.
		float[] distances = new float[32];
		float[] distances29 = new float[32];
		float[] distances30 = new float[32];
		float[] distances31 = new float[32];
	
		distances[24] = 500;
		distances[29] = 500; //terrain layer
		distances[30] = 500; //water layer
		distances[31] = 500;//decal layer
		
		camera.layerCullDistances = distances;

	}	
}
