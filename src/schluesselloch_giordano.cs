/*
 * The first click moves this object up three units and, two seconds later, plays shole_giordano on
 * shole.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluesselloch_giordano : MonoBehaviour
{
	public GameObject shole;
	bool touched;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
	if (touched == false){
	transform.Translate(0,3,0);
	touched = true;
	yield return new WaitForSeconds( 2);
	shole.animation.Play("shole_giordano");
	}
	}
}
