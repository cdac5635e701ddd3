/*
 * Counts objects named flower that enter this trigger and, once three have arrived, runs a
 * one-time sequence: swap kopf1 for kopf2, play the hand and key clips, then drop the key under
 * physics and play shole_vignion. The static handup flag it sets is read by schluessel to stop its
 * hover changes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class countscript : MonoBehaviour
{
	public GameObject hand;
	public GameObject schluessel;
	/// <summary>
	/// Static, so one true value is shared by every instance and stays set across scenes until
	/// something clears it.
	/// </summary>
	[System.NonSerialized]
	public static bool handup  = false;
	public GameObject shole ;
	public GameObject kopf1;
	public GameObject kopf2;
	int countflowers;
	bool counted ;

	public virtual void Start () 
	{
		countflowers = 0;
	
	}
	
	public virtual void Update () 
	{
		// counted keeps Update from starting a new coroutine on each later frame.
		if (countflowers >= 3 && !counted){
		counted = true;
		StartCoroutine(Handup());
		}
	
	}
			

	public virtual void OnTriggerEnter (Collider collisionInfo)
	{
		if (collisionInfo.gameObject.name== "flower"){
		countflowers = countflowers +1; 
		kopf1.renderer.enabled = true;
		Debug.Log("++");
	}

	}
	
	public virtual System.Collections.IEnumerator  Handup()
	{
		if (handup == false) {
			handup = true;
			kopf1.active = false;
			kopf2.renderer.enabled = true;
			hand.animation.Play("hand");
			schluessel.animation.Play("key");
			yield return new WaitForSeconds(1);
			// Clearing isKinematic and unparenting let the key fall on its own instead of
			// following the hand.
			schluessel.rigidbody.isKinematic = false;
			schluessel.transform.parent = null;
			yield return new WaitForSeconds(1);

			shole.animation.Play("shole_vignion");
		}
	}
}
