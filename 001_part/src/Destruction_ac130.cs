/*
 * Destroys this object with an explosion once a collider named exactly "missile" hits it. Until
 * then, it sets machine_gun_radius.inRadius whenever the object is under 500 units from kulomet.
 * On destruction it clears target_helfires.locked and inRadius. Awake resets the class-wide flags
 * and counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_ac130 : MonoBehaviour
{
    public GameObject explosion_Prefab;

    [NonSerializedAttribute]
    public static bool getHit;

    [NonSerializedAttribute]
    public static int missileHits;

    [NonSerializedAttribute]
    public static int gunHits;

    [NonSerializedAttribute]
    public static bool helfireHit;

    public GameObject auto_sedan_vrak_Prefab;

    public int kulomet_distance;

    public GameObject kulomet;

    public virtual void Awake()
    {
        Destruction_ac130.gunHits = 0;
        Destruction_ac130.missileHits = 0;
        Destruction_ac130.getHit = false;
        Destruction_ac130.helfireHit = false;
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        // The name must match exactly, so a spawned copy named "missile(Clone)" would not count.
        if (collision.gameObject.name == "missile")
            Destruction_ac130.getHit = true;
    }

    public virtual void Update()
    {
        if (this.gameObject != null && Destruction_ac130.getHit == true) {
            target_helfires.locked = false;
            machine_gun_radius.inRadius = false;
            UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Destroy(this.gameObject);
            // Nothing below runs for a target that is gone, so the in-range flag stays cleared.
            return;
        }
        // The cast truncates, so 499.9 becomes 499 and passes the test, while 500.2 becomes 500
        // and fails. kulomet must be assigned for this line to work.
        this.kulomet_distance = (int)UnityEngine.Vector3.Distance(this.transform.position, this.kulomet.transform.position);
        if (this.kulomet_distance < 500)
            machine_gun_radius.inRadius = true;
    }
}
