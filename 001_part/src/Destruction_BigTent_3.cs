/*
 * Third tent target. A shared static getHit set elsewhere makes the next Update release
 * target_helfires.locked, spawn an explosion and a wreck, and destroy this object; Awake resets
 * the flag and counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_BigTent_3 : MonoBehaviour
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
            // Releasing the lock puts Create_missile back on its inactive texture, so no launch
            // touch is read for this destroyed target.
            target_helfires.locked = false;
            UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
