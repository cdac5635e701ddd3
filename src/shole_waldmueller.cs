/*
 * Entry by an object named "schluessel_blur" hides this object and schluessel, shows shole_locked,
 * and loads "Bild_loutherbour" one second later.
 */
using System.Collections;
using UnityEngine;

public class shole_waldmueller : MonoBehaviour
{
	public GameObject shole_locked;
	public GameObject schluessel;
	
	IEnumerator OnTriggerEnter( Collider collisionInfo )
	{
		// The name checked is "schluessel_blur", while the renderer hidden is whichever object the
		// schluessel field references.
		if( collisionInfo.gameObject.name == "schluessel_blur") 
		{
			gameObject.renderer.enabled = false;
			shole_locked.renderer.enabled = true;
			schluessel.renderer.enabled = false;
			yield return new WaitForSeconds(1.0f);
			Application.LoadLevel("Bild_loutherbour");
		}
	} 
}
