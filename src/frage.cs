/*
 * Clicking hides this object and activates frageanimcube for five seconds, then restores both.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class frage : MonoBehaviour
{
	public GameObject frageIcon ;
	public GameObject frageanimcube ;
	bool c_active;

				
	public virtual System.Collections.IEnumerator  OnMouseUp ()
	{
		// c_active ignores clicks made during the five-second wait.
		if (c_active == false){
		c_active = true;
		Debug.Log("down");	
		renderer.enabled = false;
		frageanimcube.active = true;	
		yield return new WaitForSeconds(5);
		c_active = false;
		frageanimcube.active = false;
		renderer.enabled = true;	
		}
	}
}
