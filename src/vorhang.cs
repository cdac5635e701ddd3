using System.Collections;
using UnityEngine;

/// <summary>
/// When "Cube1" enters the trigger, plays the diener and vorhang animations, then makes diener's
/// rigidbody kinematic.
/// </summary>
public class vorhang : MonoBehaviour
{
	public GameObject diener;
	public GameObject vorhang2;

	IEnumerator OnTriggerEnter( Collider collisionInfo )
	{
		if( collisionInfo.gameObject.name == "Cube1") 
		{
			diener.animation.Play("diener");
			vorhang2.animation.Play("vorhang");		
			// After two seconds, diener stops responding to physics forces.
			yield return new WaitForSeconds(2);
			diener.rigidbody.isKinematic = true;
		}
	}
}
