/*
 * Turns a car into an explosion plus a wreck. A collision with an object named missile sets the
 * static getHit, and the next Update spawns both prefabs and destroys this object. Awake resets
 * the flags and counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_Auto_sedan : MonoBehaviour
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
    /// The check is on the exact name. The flag is shared by all instances, so one hit car makes
    /// every car with this component explode.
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
