/*
 * Replaces this object with Sarge_dead_Prefab once the static getHit flag is true.
 * OnCollisionEnter sets the flag for any contact at a relative speed above 3, whatever the other
 * object is. Awake clears the flag and both counters.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_civil_3 : MonoBehaviour
{
    public GameObject explosion_Prefab;

    [NonSerializedAttribute]
    public static bool getHit;

    [NonSerializedAttribute]
    public static int missileHits;

    [NonSerializedAttribute]
    public static int gunHits;

    public GameObject Sarge_dead_Prefab;

    public Vector3 position;

    public virtual void Awake()
    {
        Destruction_civil_3.gunHits = 0;
        Destruction_civil_3.missileHits = 0;
        Destruction_civil_3.getHit = false;
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        if (collision.relativeVelocity.magnitude > 3f)
            Destruction_civil_3.getHit = true;
    }

    public virtual void Update()
    {
        // The flag is shared, so one fast collision removes every instance of this class.
        if (Destruction_civil_3.getHit == true) {
            UnityEngine.Object.Instantiate(this.Sarge_dead_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
