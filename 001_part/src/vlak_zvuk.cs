/*
 * A coroutine started in Awake waits ten seconds and then plays the zvuk audio source once.
 */
using UnityEngine;
using System.Collections;
 
[System.Serializable]
public class vlak_zvuk : MonoBehaviour{
public AudioSource zvuk;


public void Awake(){
StartCoroutine(Delay());
}



public virtual IEnumerator Delay(){
yield return new WaitForSeconds(10);
zvuk.Play();
yield return null;
}

}
