/*
 * The first click hides this object and shows schluessel and bild_blur, then after 0.3 s moves
 * this object up one unit and plays shole_waldmueller on shole.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluessel_waldm : MonoBehaviour
{
	public GameObject schluessel;
	public GameObject shole;
	bool touched;
	public GameObject bild_blur;

				
	public virtual System.Collections.IEnumerator  OnMouseDown ()
	{
	if(!touched)
	{
		touched = true;
		renderer.enabled = false;
		schluessel.renderer.enabled = true;
		bild_blur.renderer.enabled = true;
		yield return new WaitForSeconds(.3f);
		transform.Translate(0,1,0);
		shole.animation.Play("shole_waldmueller");
	}

	}
}
