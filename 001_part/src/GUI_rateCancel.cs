/*
 * Shows a cancel button over the rate prompt only while RateTheApp.rateClicked is set, and clears
 * that flag when the button is clicked. Awake hides the texture and assigns backGrnd. Start
 * doubles the inset on screens wider than 2000 pixels. Update then polls the shared flag each
 * frame to decide visibility. Delay, a coroutine not started here, clears the flag and hides the
 * texture after 0.15 seconds.
 */
using System;
using UnityEngine;
[Serializable]
public class GUI_rateCancel : MonoBehaviour {
    public Texture2D backGrnd;
    public virtual void Start() {
        var x = guiTexture.pixelInset.x;
        var y = guiTexture.pixelInset.y;
        var width = guiTexture.pixelInset.width;
        var height = guiTexture.pixelInset.height;
        // Each component is doubled from values read before any change, so an inset of (10, 20,
        // 100, 50) becomes (20, 40, 200, 100). Rect is a struct, so every field edit is copied
        // out, changed and assigned back.
        if(Screen.width > 2000) {
            var scaledX = x * 2;
            var r = guiTexture.pixelInset;
            r.x = scaledX;
            guiTexture.pixelInset = r;
            var scaledY = y * 2;
            var r1 = guiTexture.pixelInset;
            r1.y = scaledY;
            guiTexture.pixelInset = r1;
            var scaledWidth = width * 2;
            var r2 = guiTexture.pixelInset;
            r2.width = scaledWidth;
            guiTexture.pixelInset = r2;
            var scaledHeight = height * 2;
            var r3 = guiTexture.pixelInset;
            r3.height = scaledHeight;
            guiTexture.pixelInset = r3;
        }
    }
    public virtual void Awake() {
        guiTexture.enabled = false;
        guiTexture.texture = backGrnd;
    }
    // Update is called once per frame
    public virtual void Update() {
        if(RateTheApp.rateClicked == true) {
            guiTexture.enabled = true;
            // This button reads mouse input, not touches. A click outside the texture leaves the
            // flag, and so the button, as they are.
            if(Input.GetMouseButtonDown(0) && guiTexture.HitTest(Input.mousePosition)) {
                audio.Play();
                RateTheApp.rateClicked = false;
            }
        } else {
            guiTexture.enabled = false;
        }
    }
    public virtual System.Collections.IEnumerator Delay() {
        yield return new WaitForSeconds(0.15f);
        RateTheApp.rateClicked = false;
        guiTexture.enabled = false;
        yield return null;
    }
}
