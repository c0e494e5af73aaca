/*
 * Polls four target flags each frame after Awake clears them: three Destruction_abramsM1 instances
 * and Destruction_toyota_2. When all four are set, terrorists_dead and splneno become true, and
 * complete latches if Refuel_Script.inRefuelCollider is also true. Otherwise both flags fall back
 * to false, while complete is reset only in Awake.
 */
using System;
using UnityEngine;

[Serializable]
public class Complete_mission_6 : MonoBehaviour
{
    [NonSerialized]
    public static bool complete;
    [NonSerialized]
    public static bool splneno;
    [NonSerialized]
    public static bool terrorists_dead;
    
    public virtual void Awake()
    {
        Destruction_abramsM1_1.getHit = false;
        Destruction_abramsM1_2.getHit = false;
        Destruction_abramsM1_3.getHit = false;
        Destruction_toyota_2.getHit = false;
        complete = false;
        splneno = false;
        terrorists_dead = false;
    }

    public virtual void Update()
    {
        if (Destruction_abramsM1_1.getHit == true && Destruction_abramsM1_2.getHit == true && Destruction_abramsM1_3.getHit == true && Destruction_toyota_2.getHit == true)
        {
            terrorists_dead = true;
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
