/*
 * The first click moves this object up three units and, one second later, plays shole2 on shole.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluesselloch_li : MonoBehaviour
{
	public GameObject shole;
	bool touched;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
	if (touched == false){
	transform.Translate(0,3,0);
	touched = true;
	yield return new WaitForSeconds(1);
	shole.animation.Play("shole2");
	}
	}
}
