/*
 * Destroys an F16 target once another script sets the static getHit. Every instance reacts on its
 * next Update by spawning explosion_Prefab and the wreck prefab at its pose and destroying itself;
 * Awake resets the flag and the hit counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_F16 : MonoBehaviour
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
        if (getHit == true)
        {
            UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Instantiate(nakladak_vrak_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
