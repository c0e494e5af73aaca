/*
 * Keeps a single music object across scene loads: a duplicate destroys itself on Awake, and Update
 * destroys the kept one once variables_reset.musicPlay is false, which a Menu_controls.stopMusic
 * request forces.
 */
using System;
using UnityEngine;

[Serializable]
public class music : MonoBehaviour
{
    [NonSerialized] private static music instance;

    public static music GetInstance()
    {
		return instance;
    }
    public virtual void Awake()
    {
		Menu_controls.stopMusic=false;
		
        if(instance != null && instance != this) Destroy(gameObject);
        else
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
    }
    public virtual void Update()
    {
		if (Menu_controls.stopMusic==true)	variables_reset.musicPlay=false;
		
		if (!variables_reset.musicPlay)	Destroy(gameObject);
		else instance=this;		
    }   
}
