/*
 * Handles two stages of damage driven by static flags that no method here sets true. getHit1 hides
 * the renderer and places the light wreck lehky_vrak. getHit places tank_vrak_Prefab, sets
 * target_helfires.tempLocked and removes a clone named "most_vrak_low_prefab(Clone)". The object
 * itself is never destroyed. The per-instance zniceno flags stop each stage from repeating every
 * frame. Destruction_civil_1 and Destruction_civil_2 read getHit in mission 12.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_ar_house : MonoBehaviour
{
    public GameObject explosion_Prefab;

    [NonSerializedAttribute]
    public static bool getHit;

    [NonSerializedAttribute]
    public static bool getHit1;

    [NonSerializedAttribute]
    public static int missileHits;

    [NonSerializedAttribute]
    public static int gunHits;

    public GameObject tank_vrak_Prefab;

    public GameObject lehky_vrak;

    public bool zniceno_lehce;

    public bool zniceno;

    public virtual void Awake()
    {
        Destruction_ar_house.gunHits = 0;
        Destruction_ar_house.missileHits = 0;
        Destruction_ar_house.getHit = false;
        Destruction_ar_house.getHit1 = false;
        this.zniceno = false;
        this.zniceno_lehce = false;
    }

    public virtual void Update()
    {
        // Both stages can run in the same frame when both flags are already true.
        if (this.gameObject != null && Destruction_ar_house.getHit1 == true && !this.zniceno_lehce) {
            UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
            this.renderer.enabled = false;
            UnityEngine.Object.Instantiate(this.lehky_vrak, this.transform.position, this.transform.rotation);
            this.zniceno_lehce = true;
        }
        if (this.gameObject != null && Destruction_ar_house.getHit == true && !this.zniceno) {
            UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Instantiate(this.tank_vrak_Prefab, this.transform.position, this.transform.rotation);
            // Find returns one active object with exactly this name, or null when there is none.
            UnityEngine.GameObject lehky_vrak_clone = UnityEngine.GameObject.Find("most_vrak_low_prefab(Clone)");
            target_helfires.tempLocked = true;
            UnityEngine.Object.Destroy(lehky_vrak_clone);
            this.zniceno = true;
        }
    }
}
