/*
 * Each click shows pfeil and hides it one second later; clicking at 0 s and 0.5 s hides it at 1 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class fragezeichen_intro : MonoBehaviour
{
	public GameObject pfeil ;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{

		pfeil.renderer.enabled = true;
		yield return new WaitForSeconds(1);
		pfeil.renderer.enabled = false;
	}
}
