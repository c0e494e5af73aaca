/*
 * Drives an on-screen fire button for guided missiles. Start sizes the button for the screen, and
 * Awake loads 16 rounds into the static helfire_number and shows the inactive texture. Each
 * unpaused frame, Update shows the active texture only while target_helfires.locked is true. It
 * then reads touches that begin inside the button. A touch that gets past the justFired gate
 * spends a round and, if target_helfires.mytargets is not empty, spawns the projectile near
 * playerHelicopter and plays this object's audio.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Create_missile : MonoBehaviour
{
    public GameObject projectile;
    public Texture2D helfireBtn;
    public Texture2D helfireBtn_gray;
    public Texture2D helfireBtn_none;
    [NonSerialized]
    public static int helfire_number;
    public GameObject playerHelicopter;
    public Vector3 position;
    [NonSerialized]
    public static bool justFired;
    public GUISkin cockpitSkin;
    
    public virtual void Start()
    {
        // Rect is a struct, so each change copies pixelInset, edits one field and assigns it back.
        // Assigning to guiTexture.pixelInset.x directly would not compile.
        Rect pixelInset;
        if (Screen.width > 2000)
        {
            pixelInset = guiTexture.pixelInset;
            pixelInset.x = 780;
            guiTexture.pixelInset = pixelInset;
            pixelInset = guiTexture.pixelInset;
            pixelInset.y = -40;
            guiTexture.pixelInset = pixelInset;
            pixelInset = guiTexture.pixelInset;
            pixelInset.width = 256;
            guiTexture.pixelInset = pixelInset;
            pixelInset = guiTexture.pixelInset;
            pixelInset.height = 256;
            guiTexture.pixelInset = pixelInset;
            return;
        }
        // A width of exactly 2000 matches neither branch and keeps the inset set on the object.
        if (Screen.width < 2000)
        {
            pixelInset = guiTexture.pixelInset;
            pixelInset.x = 390;
            guiTexture.pixelInset = pixelInset;
            pixelInset = guiTexture.pixelInset;
            pixelInset.y = -20;
            guiTexture.pixelInset = pixelInset;
            pixelInset = guiTexture.pixelInset;
            pixelInset.width = 128;
            guiTexture.pixelInset = pixelInset;
            pixelInset = guiTexture.pixelInset;
            pixelInset.height = 128;
            guiTexture.pixelInset = pixelInset;
        }
    }

    public virtual void Awake()
    {
        // The count is static, so other scripts read the same remaining number of rounds.
        helfire_number = 16;
        justFired = false;
        guiTexture.texture = helfireBtn_none;
        guiTexture.enabled = true;
    }

    public virtual void Update()
    {
        // While paused the button is hidden and no touches are read.
        if (Pause_script.pauseValue != true)
        {
            if (target_helfires.locked == true)
            {
                guiTexture.enabled = true;
                guiTexture.texture = helfireBtn;
                if (helfire_number > 0)
                {
                    int i = 0;
                    Touch[] touches = Input.touches;
                    int length = touches.Length;
                    // Walks every touch this frame; only touches in the Began phase that land
                    // inside the button's rectangle count.
                    while (i < length)
                    {
                        if (touches[i].phase == TouchPhase.Began && guiTexture.HitTest(touches[i].position))
                        {
                            // Offset added in world axes to the helicopter's position, not rotated
                            // with it. For example, a helicopter at (100, 50, 0) fires from
                            // (100.5, 47.8, 3.5) whatever its heading.
                            position = new Vector3(0.5f, -2.2f, 3.5f);
                            // justFired gates both the decrement and the launch, so after one shot
                            // further taps do nothing until justFired is false again.
                            if (!justFired)
                                helfire_number--;
                            if (target_helfires.mytargets.Length > 0 && !justFired)
                            {
                                // The projectile takes the helicopter's rotation as its starting
                                // orientation.
                                UnityEngine.Object.Instantiate(projectile, playerHelicopter.transform.position + position, playerHelicopter.transform.rotation);
                                audio.Play();
                                justFired = true;
                            }
                        }
                        i++;
                    }
                }
            }
            else
            {
                guiTexture.enabled = true;
                guiTexture.texture = helfireBtn_none;
            }
        }
        else
        {
            guiTexture.enabled = false;
        }
    }

    public virtual IEnumerator JustFiredHelfire()
    {
        yield return new WaitForSeconds(1.5f);
        justFired = true;
        yield return null;
    }
}
