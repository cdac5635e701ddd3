/*
 * The first click moves this object up three units and, one second later, plays the shole clip on
 * shole.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluesselloch : MonoBehaviour
{
	bool touched;
	public GameObject shole;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
	if (touched == false){
	transform.Translate(0,3,0);
	touched = true;
	yield return new WaitForSeconds(1);
	shole.animation.Play("shole");
	}
	}
}
