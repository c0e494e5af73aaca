/*
 * Replaces this object with an explosion and the wreck tank_vrak_Prefab, and sets
 * target_helfires.tempLocked, once the static getHit flag is true. No method here sets the flag
 * true.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_factory : MonoBehaviour
{
    public GameObject explosion_Prefab;

    [NonSerializedAttribute]
    public static bool getHit;

    [NonSerializedAttribute]
    public static int missileHits;

    [NonSerializedAttribute]
    public static int gunHits;

    public GameObject tank_vrak_Prefab;

    public virtual void Awake()
    {
        Destruction_factory.gunHits = 0;
        Destruction_factory.missileHits = 0;
        Destruction_factory.getHit = false;
    }

    public virtual void Update()
    {
        // getHit is static and is not cleared here after the hit, so every instance of the class
        // is destroyed in the same frame.
        if (this.gameObject != null && Destruction_factory.getHit == true) {
            UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Instantiate(this.tank_vrak_Prefab, this.transform.position, this.transform.rotation);
            target_helfires.tempLocked = true;
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
