/*
 * Handles destruction for a second car with its own static flags. A collision with an object named
 * missile sets getHit, then Update spawns an explosion and a wreck in place and destroys this
 * object.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Auto_sedan_2 : MonoBehaviour
{
    public GameObject explosion_Prefab;
    [NonSerialized]
    public static bool getHit;
    [NonSerialized]
    public static int missileHits;
    [NonSerialized]
    public static int gunHits;
    [NonSerialized]
    public static bool helfireHit;
    public GameObject auto_sedan_vrak_Prefab;
    
    public virtual void Awake()
    {
        gunHits = 0;
        missileHits = 0;
        getHit = false;
        helfireHit = false;
    }

    /// <summary>
    /// Only the exact name missile counts. The explosion waits for the next Update rather than
    /// happening inside the collision callback.
    /// </summary>
    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "missile")
        {
            getHit = true;
        }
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
