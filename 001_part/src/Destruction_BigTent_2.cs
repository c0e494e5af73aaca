/*
 * Second tent target with its own static flag. Once getHit is set, Update drops the missile lock,
 * spawns an explosion and a wreck in place and removes this object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_BigTent_2 : MonoBehaviour
{
    public GameObject explosion_Prefab;
    [NonSerialized]
    public static bool getHit;
    [NonSerialized]
    public static int missileHits;
    [NonSerialized]
    public static int gunHits;
    public GameObject nakladak_vrak_Prefab;
    
    public virtual void Awake()
    {
        gunHits = 0;
        missileHits = 0;
        getHit = false;
    }

    public virtual void Update()
    {
        if (gameObject != null && getHit == true)
        {
            // The lock is dropped before destruction, so the fire button turns inactive on the
            // same frame the target goes away.
            target_helfires.locked = false;
            UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
