/*
 * When an object named schluessel enters this trigger, hides this object and the key, shows
 * shole_locked, and half a second later loads ende, where music stops.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class shole_bahlen : MonoBehaviour
{
	public GameObject shole_locked;
	public GameObject schluessel;


				
	public virtual System.Collections.IEnumerator  OnTriggerEnter (Collider collisionInfo)
	{
		if (collisionInfo.gameObject.name== "schluessel")  
		 	{
			renderer.enabled = false;
			shole_locked.renderer.enabled = true;
			schluessel.renderer.enabled = false;
			yield return new WaitForSeconds(.5f);
			Application.LoadLevel("ende");
			}
	}
}
