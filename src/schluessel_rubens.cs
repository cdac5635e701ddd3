/*
 * Once krone.aufgesetzt is true, breaks this object's hinge joint, plays handz on hand, lifts this
 * object 2.5 units and after a second plays shole3.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class schluessel_rubens : MonoBehaviour
{
	public GameObject hand;
	public GameObject shole;
	bool touched;

	
	public virtual void Update () 
	{
	// A coroutine starts on every frame the flag holds; touched makes all but the first end at
	// once.
	if (krone.aufgesetzt) StartCoroutine(Schluesselweglegen());
	
	}
			

	public virtual System.Collections.IEnumerator  Schluesselweglegen()
	{
	if(touched==false){	
	hingeJoint.breakForce = 0;
	hand.animation.Play("handz");
	transform.Translate(0f,2.5f,0);	
	touched=true;	
	yield return new WaitForSeconds(1);
	shole.animation.Play("shole3");
	}
	}
}
