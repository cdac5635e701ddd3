/*
 * The first click hands this object's rigidbody to physics and, one second later, plays
 * shole_loutherbour on shole.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluesselloch_loutherbour : MonoBehaviour
{
	public GameObject shole;
	bool touched;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
	if (touched == false){
	rigidbody.isKinematic = false;
	touched = true;
	yield return new WaitForSeconds(1);
	shole.animation.Play("shole_loutherbour");
	}
	}
}
