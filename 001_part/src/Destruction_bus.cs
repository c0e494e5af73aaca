/*
 * Destroys this object with an explosion and the wreck from auto_sedan_vrak_Prefab after a
 * collision with something named exactly "missile". OnCollisionEnter only records the hit, and the
 * next Update acts on it. Because getHit is static, one hit triggers every instance, and any Awake
 * clears it again.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_bus : MonoBehaviour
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

    public virtual void Awake()
    {
        Destruction_bus.gunHits = 0;
        Destruction_bus.missileHits = 0;
        Destruction_bus.getHit = false;
        Destruction_bus.helfireHit = false;
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
        // Any other name, such as "missile(Clone)", leaves the flag unset.
        if (collision.gameObject.name == "missile")
            Destruction_bus.getHit = true;
    }

    public virtual void Update()
    {
        if (this.gameObject != null && Destruction_bus.getHit == true) {
            target_helfires.locked = false;
            UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Instantiate(this.auto_sedan_vrak_Prefab, this.transform.position, this.transform.rotation);
            UnityEngine.Object.Destroy(this.gameObject);
        }
    }
}
