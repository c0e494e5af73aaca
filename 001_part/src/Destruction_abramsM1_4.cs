/*
 * Replaces this object with an explosion and the wreck tank_vrak_Prefab once the static getHit
 * flag is true. No method here sets the flag, so it must be raised from outside. Awake clears it
 * and both hit counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_abramsM1_4 : MonoBehaviour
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
        Destruction_abramsM1_4.gunHits = 0;
        Destruction_abramsM1_4.missileHits = 0;
        Destruction_abramsM1_4.getHit = false;
    }

    public virtual void Update()
    {
        // getHit is static and shared by every instance, so all objects carrying this script are
        // destroyed in the same frame.
        if (this.gameObject != null && Destruction_abramsM1_4.getHit == true) {
            target_helfires.tempLocked = true;
            UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Instantiate(this.tank_vrak_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
