/*
 * Decides when a five-target mission is finished by polling static flags that other scripts set.
 * Awake clears each target's getHit flag and this class's own flags, then Update rechecks them
 * every frame. splneno follows whether all five targets are hit.
 */
using System;
using UnityEngine;

[Serializable]
public class Complete_mission_4 : MonoBehaviour
{
    [NonSerialized]
    public static bool complete;
    [NonSerialized]
    public static bool splneno;
    
    public virtual void Awake()
    {
        Destruction_US_truck_2.getHit = false;
        Destruction_uaz_3.getHit = false;
        Destruction_uaz_2.getHit = false;
        Destruction_terrorist_1.getHit = false;
        Destruction_terrorist_2.getHit = false;
        complete = false;
        splneno = false;
    }

    public virtual void Update()
    {
        // All five targets must be down.
        if (Destruction_US_truck_2.getHit == true && Destruction_uaz_3.getHit == true && Destruction_uaz_2.getHit == true && Destruction_terrorist_1.getHit == true && Destruction_terrorist_2.getHit == true)
        {
            splneno = true;
            // complete is set only while Refuel_Script.inRefuelCollider is true, and only Awake
            // clears it. It therefore stays true even if splneno later drops.
            if (Refuel_Script.inRefuelCollider == true)
                complete = true;
        }
        else
        {
            splneno = false;
        }
    }
}
