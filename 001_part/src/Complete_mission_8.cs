/*
 * Finishes a single-target mission. Awake clears Destruction_most.getHit and the result flags.
 * Each frame splneno follows that one flag, and complete latches once it is set while
 * Refuel_Script.inRefuelCollider is true.
 */
using System;
using UnityEngine;

[Serializable]
public class Complete_mission_8 : MonoBehaviour
{
    [NonSerialized]
    public static bool complete;
    [NonSerialized]
    public static bool splneno;
    [NonSerialized]
    public static bool terrorists_dead;
    
    public virtual void Awake()
    {
        Destruction_most.getHit = false;
        complete = false;
        splneno = false;
        terrorists_dead = false;
    }

    public virtual void Update()
    {
        if (Destruction_most.getHit == true)
        {
            splneno = true;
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
