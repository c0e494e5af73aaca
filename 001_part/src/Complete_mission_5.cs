/*
 * Judges a mission where four terrorist targets must be hit while three civilian targets stay
 * unhit. Awake clears every involved getHit flag and the three result flags. Update then
 * recomputes terrorists_dead and splneno each frame, and sets complete once both conditions hold
 * while Refuel_Script.inRefuelCollider is true.
 */
using System;
using UnityEngine;

[Serializable]
public class Complete_mission_5 : MonoBehaviour
{
    [NonSerialized]
    public static bool complete;
    [NonSerialized]
    public static bool splneno;
    [NonSerialized]
    public static bool terrorists_dead;
    
    public virtual void Awake()
    {
        Destruction_civil_1.getHit = false;
        Destruction_civil_2.getHit = false;
        Destruction_civil_3.getHit = false;
        Destruction_terrorist_1.getHit = false;
        Destruction_terrorist_2.getHit = false;
        Destruction_terrorist_3.getHit = false;
        Destruction_terrorist_4.getHit = false;
        complete = false;
        splneno = false;
        terrorists_dead = false;
    }

    public virtual void Update()
    {
        if (Destruction_terrorist_1.getHit == true && Destruction_terrorist_2.getHit == true && Destruction_terrorist_3.getHit == true && Destruction_terrorist_4.getHit == true)
        {
            terrorists_dead = true;
            // While any civilian flag is set, splneno is false and complete cannot be set, even
            // though terrorists_dead stays true.
            if (!Destruction_civil_1.getHit && !Destruction_civil_2.getHit && !Destruction_civil_3.getHit)
            {
                splneno = true;
                if (Refuel_Script.inRefuelCollider == true)
                    complete = true;
            }
            else
            {
                splneno = false;
            }
        }
        else
        {
            terrorists_dead = false;
        }
    }
}
