/// <summary>
/// Each frame, hides this object's renderer once a launch leaves 15 hellfires, shows it again on
/// refuel at 16, and hides it when the count reaches zero.
/// </summary>
[System.Serializable]
public class Hellfire_destroy : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Shared with the other hellfire display scripts. Zero clears it, so no hide fires until a
    /// refuel sets it again.
    /// </summary>
    [System.NonSerialized]
    public static bool all_hellfires_refill;

    public virtual void Awake()
    {
        all_hellfires_refill = true;
    }

    public virtual void Update()
    {
        if (Fuel.refuel == true && Create_missile.helfire_number == 16)
        {
            this.renderer.enabled = true;
            all_hellfires_refill = true;
        }

        if (all_hellfires_refill == true && Create_missile.justFired == true && Create_missile.helfire_number == 15)
        {
            this.renderer.enabled = false;
        }

        if (Create_missile.helfire_number == 0)
        {
            all_hellfires_refill = false;
            this.renderer.enabled = false;
        }
    }
}
