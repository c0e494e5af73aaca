/*
 * Destroys a tent target once another script sets the shared static getHit. Update clears the
 * missile lock, spawns an explosion and a wreck prefab at this object's pose, then destroys this
 * object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_BigTent_1 : MonoBehaviour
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
            // Clearing target_helfires.locked makes Create_missile switch to helfireBtn_none and
            // stop reading launch taps until a new lock is made.
            target_helfires.locked = false;
            UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
