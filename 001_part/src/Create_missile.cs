using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Hellfire fire button drawn as a GUITexture. It needs a GUITexture and an AudioSource on the same
/// object.
/// </summary>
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
        int num;
        Rect pixelInset;
        // Screens wider than 2000 px get double-size placement: 256 px at x 780 rather than 128 px
        // at x 390.
        if (Screen.width > 2000)
        {
            num = 780;
            // pixelInset is a struct, so each field is changed on a copy and written back.
            pixelInset = guiTexture.pixelInset;
            pixelInset.x = num;
            guiTexture.pixelInset = pixelInset;
            int num2 = -40;
            pixelInset = guiTexture.pixelInset;
            pixelInset.y = num2;
            guiTexture.pixelInset = pixelInset;
            int num3 = 256;
            pixelInset = guiTexture.pixelInset;
            pixelInset.width = num3;
            guiTexture.pixelInset = pixelInset;
            int num4 = 256;
            pixelInset = guiTexture.pixelInset;
            pixelInset.height = num4;
            guiTexture.pixelInset = pixelInset;
            return;
        }
        // A width of exactly 2000 matches neither branch and keeps the inset set in the inspector.
        if (Screen.width < 2000)
        {
            num = 390;
            pixelInset = guiTexture.pixelInset;
            pixelInset.x = num;
            guiTexture.pixelInset = pixelInset;
            int num5 = -20;
            pixelInset = guiTexture.pixelInset;
            pixelInset.y = num5;
            guiTexture.pixelInset = pixelInset;
            int num6 = 128;
            pixelInset = guiTexture.pixelInset;
            pixelInset.width = num6;
            guiTexture.pixelInset = pixelInset;
            int num7 = 128;
            pixelInset = guiTexture.pixelInset;
            pixelInset.height = num7;
            guiTexture.pixelInset = pixelInset;
        }
    }

    public virtual void Awake()
    {
        // Each scene starts with 16 missiles.
        helfire_number = 16;
        justFired = false;
        guiTexture.texture = helfireBtn_none;
        guiTexture.enabled = true;
    }

    public virtual void Update()
    {
        bool @bool = true;
        // The button is hidden while the game is paused.
        if (Pause_script.pauseValue != @bool)
        {
            if (target_helfires.locked == @bool)
            {
                guiTexture.enabled = true;
                guiTexture.texture = helfireBtn;
                // At zero missiles the lit button still shows, but touches are ignored.
                if (helfire_number > 0)
                {
                    int num = 0;
                    Touch[] touches = Input.touches;
                    int length = touches.Length;
                    while (num < length)
                    {
                        if (touches[num].phase == TouchPhase.Began && guiTexture.HitTest(touches[num].position))
                        {
                            // Launch offset is world-space, added to the helicopter position
                            // without rotation.
                            position = new Vector3(0.5f, -2.2f, 3.5f);
                            // The count drops only when no shot is pending. It drops even when
                            // there are no targets, so a tap with an empty target list uses up a
                            // missile without firing.
                            if (!justFired)
                                helfire_number--;
                            // Only one missile spawns per touch pass. justFired blocks more until
                            // something resets it, and nothing in this class sets it false after
                            // Awake.
                            if (target_helfires.mytargets.Length > 0 && !justFired)
                            {
                                UnityEngine.Object.Instantiate(projectile, playerHelicopter.transform.position + position, playerHelicopter.transform.rotation);
                                audio.Play();
                                justFired = true;
                            }
                        }
                        num++;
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

    /// <summary>
    /// This waits 1.5 s and then sets justFired to true, not false.
    /// </summary>
    public virtual IEnumerator JustFiredHelfire()
    {
        yield return new WaitForSeconds(1.5f);
        justFired = true;
        yield return null;
    }
}
