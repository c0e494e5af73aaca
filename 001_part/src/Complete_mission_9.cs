/*
 * Completes a mission once three boat targets are all hit. Awake clears their static getHit flags
 * and this class's flags, and Update recomputes splneno every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Complete_mission_9 : MonoBehaviour
{
    [NonSerialized]
    public static bool complete;
    [NonSerialized]
    public static bool splneno;
    [NonSerialized]
    public static bool terrorists_dead;
    
    public virtual void Awake()
    {
        Destruction_boat_1.getHit = false;
        Destruction_boat_2.getHit = false;
        Destruction_boat_3.getHit = false;
        complete = false;
        splneno = false;
        terrorists_dead = false;
    }

    public virtual void Update()
    {
        if (Destruction_boat_1.getHit == true && Destruction_boat_2.getHit == true && Destruction_boat_3.getHit == true)
        {
            splneno = true;
            // complete is latched, not recomputed, so leaving the refuel collider afterwards does
            // not clear it.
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
