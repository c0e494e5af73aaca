/*
 * Explodes and leaves a wreck once the static getHit is set by another script. getHit is shared,
 * so every object with this component reacts on its next Update, destroying itself after spawning
 * both prefabs. Awake also clears the hit counters, which are not read here.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Apache_1 : MonoBehaviour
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
