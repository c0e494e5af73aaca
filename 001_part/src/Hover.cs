/// <summary>
/// Draws a clickable hover button while Flir_script.inFlir is false and keeps the shared hoverIsOn
/// flag. A click toggles the flag, but it turns on only when rotor speed is above 0.35 and ground
/// distance is above 1. The flag drops back to off whenever rotor speed falls below 0.45 or the
/// helicopter has crashed.
/// </summary>
[System.Serializable]
public class Hover : UnityEngine.MonoBehaviour
{
    public UnityEngine.Texture2D hoverOff;
    public UnityEngine.Texture2D hoverOn;
    [System.NonSerialized]
    public static bool hoverIsOn;

    public virtual void Awake()
    {
        hoverIsOn = false;
    }

    public virtual void Start()
    {
        // The button size is picked by exact screen width. Any width not listed keeps the inset it
        // already had, and at 1024 the button also shifts 25 pixels left.
        if (UnityEngine.Screen.width == 2560)
        {
            this.guiTexture.pixelInset = new UnityEngine.Rect(0, 0, 160, 160);
        }
        else if (UnityEngine.Screen.width == 1920)
        {
            this.guiTexture.pixelInset = new UnityEngine.Rect(0, 0, 120, 120);
        }
        else if (UnityEngine.Screen.width == 1280)
        {
            this.guiTexture.pixelInset = new UnityEngine.Rect(0, 0, 80, 80);
        }
        else if (UnityEngine.Screen.width == 1440)
        {
            this.guiTexture.pixelInset = new UnityEngine.Rect(0, 0, 80, 80);
        }
        else if (UnityEngine.Screen.width == 1024)
        {
            this.guiTexture.pixelInset = new UnityEngine.Rect(-25, 0, 80, 80);
        }
    }

    public virtual void Update()
    {
        if (Flir_script.inFlir == false)
        {
            this.guiTexture.enabled = true;
            if (hoverIsOn == false)
            {
                this.guiTexture.texture = hoverOff;
                if (UnityEngine.Input.GetMouseButtonDown(0) && this.guiTexture.HitTest(UnityEngine.Input.mousePosition))
                {
                    // The click sound plays even when the conditions below refuse to turn hover
                    // on.
                    this.audio.Play();
                    // The off check below runs later in the same frame, so a rotor speed between
                    // 0.35 and 0.45 is undone at once. For example, at 0.40 the flag is set here
                    // and then cleared by the 0.45 test.
                    if (helicopter_script.rotor_Velocity > 0.35f && Dashboard_Gauges_Script.groundHit.distance > 1)
                    {
                        hoverIsOn = true;
                    }
                }
            }
            else
            {
                this.guiTexture.texture = hoverOn;
                if (UnityEngine.Input.GetMouseButtonDown(0) && this.guiTexture.HitTest(UnityEngine.Input.mousePosition))
                {
                    this.audio.Play();
                    hoverIsOn = false;
                }
            }

            // Runs after the click handling, so it overrides a turn-on made in this same frame.
            if (helicopter_script.rotor_Velocity < 0.45f || helicopter_script.crashedHelicopter == true)
            {
                hoverIsOn = false;
            }
        }
        else
        {
            this.guiTexture.enabled = false;
        }
    }
}
