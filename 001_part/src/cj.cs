/*
 * Draws two fixed labels on every GUI pass: a credit notice at y 5 and, starting at y 80 and
 * overlapping the first label's box, the keyboard controls for throttle, sideways movement,
 * forward and back movement, and turning.
 */
using UnityEngine;

[System.Serializable]
public class cj : MonoBehaviour {

	    public virtual void OnGUI () {
		GUI.Label (new Rect (130, 5, 500, 100), "Copyright Jane Sample, 2010\n\nAll artwork in this tutorial was found free online via Turbosquid.com\nthis tutorial can be found on my website, www.janesample.example/Blog");
        GUI.Label (new Rect (130, 80, 500, 100), "Use the W and S keys to adjust the throttle,\nA and D keys to move the helicopter sideways,\nUP and DOWN to move the helicopter forward and backward,\nand LEFT and RIGHT to turn the helicopter left and right.");
    }
}
