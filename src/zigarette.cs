using System.Collections;
using UnityEngine;

/// <summary>
/// When "hand" enters the trigger, the particle emission turns on; two seconds later hand plays
/// "arm4".
/// </summary>
public class zigarette : MonoBehaviour
{
	public GameObject hand;
	public GameObject schluessel;
	
	IEnumerator OnTriggerEnter( Collider collisionInfo )
	{
		if( collisionInfo.gameObject.name == "hand") 
		{
			gameObject.GetComponent<ParticleSystem>().enableEmission=true;
			yield return new WaitForSeconds(2);
			hand.animation.Play("arm4");
			yield return new WaitForSeconds(2);
			// After another two seconds, four in total, gravity is switched on for schluessel's
			// rigidbody so it can fall.
			schluessel.rigidbody.useGravity=true;
		}
	}
}
