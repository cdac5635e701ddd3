/*
 * The first click hides mauszeiger, stops this object's ka clip, and a second later shows pfeil
 * and plays shole_intro on shole.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class intro : MonoBehaviour
{
	bool touched;
	public GameObject mauszeiger;
	public GameObject shole;
	public GameObject pfeil;

	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
		// touched is set before the wait, so later clicks do nothing.
		if (touched == false){
		touched = true;
		mauszeiger.renderer.enabled = false;
		animation.Stop("ka");
		yield return new WaitForSeconds(1);
		pfeil.renderer.enabled = true;
		shole.animation.Play("shole_intro");
	}

	}
}
