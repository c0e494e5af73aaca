/*
 * Tracks a six-target mission made up of Destruction_komin, silo, factory, two uaz targets and
 * US_truck_2. Awake clears their shared getHit flags and this class's flags. Update sets
 * terrorists_dead and splneno only while all six are hit.
 */
using System;
using UnityEngine;

[Serializable]
public class Complete_mission_7 : MonoBehaviour
{
    [NonSerialized]
    public static bool complete;
    [NonSerialized]
    public static bool splneno;
    [NonSerialized]
    public static bool terrorists_dead;
    
    public virtual void Awake()
    {
        Destruction_komin.getHit = false;
        Destruction_silo.getHit = false;
        Destruction_factory.getHit = false;
        Destruction_uaz_3.getHit = false;
        Destruction_uaz_2.getHit = false;
        Destruction_US_truck_2.getHit = false;
        complete = false;
        splneno = false;
        terrorists_dead = false;
    }

    public virtual void Update()
    {
        if (Destruction_komin.getHit == true && Destruction_silo.getHit == true && Destruction_factory.getHit == true && Destruction_uaz_3.getHit == true && Destruction_uaz_2.getHit == true && Destruction_US_truck_2.getHit == true)
        {
            terrorists_dead = true;
            splneno = true;
            // Being inside the refuel collider is the last step. The targets may be destroyed in
            // any order, but complete is set only on a frame where both conditions are true.
            if (Refuel_Script.inRefuelCollider == true)
                complete = true;
        }
        else
        {
            splneno = false;
            terrorists_dead = false;
        }
    }
}
