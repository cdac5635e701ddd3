/*
 * Clicking this object plays the camanim clip on the cj object.
 */
using UnityEngine;

[System.Serializable]
public class cam : MonoBehaviour
{
	public GameObject cj ;

	
				
	public virtual void OnMouseDown ()
	{
		cj.animation.Play("camanim");
	}
}
