/*
 * When an object named mund enters this trigger, plays mund's clip, lifts this object, frees it
 * from its parent and hinge, lifts it again and a second later plays shole3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluessel_BM : MonoBehaviour
{
	public GameObject mund;
	public GameObject shole;
	
				
	public virtual System.Collections.IEnumerator  OnTriggerEnter (Collider collisionInfo)
	{
		if (collisionInfo.gameObject.name== "mund")
		{
		mund.animation.Play("mund");
		transform.Translate(0,3,0);
		yield return new WaitForSeconds(.5f);
		transform.parent = null;	
		// A break force of zero makes the hinge joint give way under any force.
		hingeJoint.breakForce = 0;
		// Drag 20 for 0.1 s nearly halts the freed body before it moves freely again.
		rigidbody.drag = 20;
		yield return new WaitForSeconds(.1f);
		rigidbody.drag = 0;
		transform.Translate(0,3,0);
		yield return new WaitForSeconds(1);
		shole.animation.Play("shole3");
		Debug.Log("ssssss");
		}
	}
}
