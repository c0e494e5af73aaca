/// <summary>
/// Hides this object's renderer when the hellfire count reaches zero, which also clears the shared
/// refill flag for every display script. A refuel at 16 shows it again and sets that flag.
/// </summary>
[System.Serializable]
public class Hellfire_destroy_15 : UnityEngine.MonoBehaviour
{

    public virtual void Update()
    {
        if (Fuel.refuel == true && Create_missile.helfire_number == 16)
        {
            this.renderer.enabled = true;
            Hellfire_destroy.all_hellfires_refill = true;
        }

        if (Hellfire_destroy.all_hellfires_refill == true && Create_missile.justFired == true && Create_missile.helfire_number == 0)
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
