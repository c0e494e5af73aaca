/// <summary>
/// Hides this object's renderer when a launch leaves 5 hellfires while the shared refill flag is
/// set. A refuel at 16 shows it and sets that flag, and a count of zero hides it and clears the
/// flag.
/// </summary>
[System.Serializable]
public class Hellfire_destroy_10 : UnityEngine.MonoBehaviour
{

    public virtual void Update()
    {
        if (Fuel.refuel == true && Create_missile.helfire_number == 16)
        {
            this.renderer.enabled = true;
            Hellfire_destroy.all_hellfires_refill = true;
        }

        if (Hellfire_destroy.all_hellfires_refill == true && Create_missile.justFired == true && Create_missile.helfire_number == 5)
        {
            this.renderer.enabled = false;
        }

        if (Create_missile.helfire_number == 0)
        {
            Hellfire_destroy.all_hellfires_refill = false;
            this.renderer.enabled = false;
        }
    }
}
