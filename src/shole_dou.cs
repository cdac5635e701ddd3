/*
 * When an object named "schluessel" enters this trigger, the renderers are swapped to show
 * shole_locked, then scene "Bild_francken" loads.
 */
using System.Collections;
using UnityEngine;

public class shole_dou : MonoBehaviour
{
	public GameObject shole_locked;
	public GameObject schluessel;
	
	IEnumerator OnTriggerEnter( Collider collisionInfo )
	{
		if( collisionInfo.gameObject.name == "schluessel") 
		{
			gameObject.renderer.enabled = false;
			shole_locked.renderer.enabled = true;
			schluessel.renderer.enabled = false;
			// The 0.5 s pause lets the locked renderer show before the scene changes.
			yield return new WaitForSeconds(0.5f);
			Application.LoadLevel("Bild_francken");
		}
	} 
}
