/*
 * Shares one static getHit flag across all instances. While it is true, every Update spawns
 * explosion_Prefab at this object and destroys the first object found named Nakladak. Awake clears
 * the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Destruction : MonoBehaviour
{
    public GameObject explosion_Prefab;
    [NonSerialized]
    public static bool getHit;
    
    public virtual void Awake()
    {
        getHit = false;
    }

    public virtual void Update()
    {
        if (getHit == true)
        {
            UnityEngine.Object.Instantiate(explosion_Prefab, transform.position, transform.rotation);
            UnityEngine.Object.Destroy(GameObject.Find("Nakladak"));
        }
    }
}
