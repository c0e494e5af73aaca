/*
 * Replaces this object with an explosion and the wreck from auto_sedan_vrak_Prefab, and sets
 * target_helfires.tempLocked, once the static getHit flag is true. There is no collision handler,
 * so the flag must be set from outside.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction_k50_1 : MonoBehaviour
{
    public GameObject explosion_Prefab;

    [NonSerializedAttribute]
    public static bool getHit;

    [NonSerializedAttribute]
    public static int missileHits;

    [NonSerializedAttribute]
    public static int gunHits;

    public GameObject auto_sedan_vrak_Prefab;

    public virtual void Awake()
    {
        Destruction_k50_1.gunHits = 0;
        Destruction_k50_1.missileHits = 0;
        Destruction_k50_1.getHit = false;
    }

    public virtual object Update()
    {
        // Unity's implicit bool conversion is false for a destroyed object, so this works as an
        // existence test.
        if (this.gameObject) {
            if (Destruction_k50_1.getHit == true) {
                UnityEngine.Object.Instantiate(this.explosion_Prefab, this.transform.position, this.transform.rotation);
                UnityEngine.Object.Instantiate(this.auto_sedan_vrak_Prefab, this.transform.position, this.transform.rotation);
                target_helfires.tempLocked = true;
                UnityEngine.Object.Destroy(this.gameObject);
            }
        }
        return null;
    }
}
