/*
 * Replaces this object with an explosion and a wreck prefab once another script sets the shared
 * static getHit. Because the flag is static, every instance reacts on its next Update. Awake
 * resets the flag and both hit counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Apache_2 : MonoBehaviour
{
    public GameObject explosion_Prefab;
    [NonSerialized]
    public static bool getHit;
    [NonSerialized]
    public static int missileHits;
    [NonSerialized]
    public static int gunHits;
    public GameObject auto_sedan_vrak_Prefab;
    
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
            UnityEngine.Object.Instantiate(auto_sedan_vrak_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(gameObject);
        }
    }
}
