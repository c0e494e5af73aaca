/*
 * Destroys the objekt reference when a collider on an object named exactly su37_jet enters this
 * trigger; any other name is ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class Destroy_jet : MonoBehaviour
{
    public GameObject objekt;
    
    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "su37_jet")
        {
            UnityEngine.Object.Destroy(objekt);
        }
    }
}
