/*
 * The first click waits one second, then hides and deactivates fragezeichen and plays shole_intro
 * on shole; later clicks are ignored.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluesselloch_intro : MonoBehaviour
{
	bool touched;
	public GameObject shole;
	public GameObject fragezeichen;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
	if (touched == false){
	touched = true;
	yield return new WaitForSeconds(1);
	fragezeichen.renderer.enabled = false;
	fragezeichen.active = false;
	shole.animation.Play("shole_intro");
	}
	}
}
