/*
 * Clicking stops this object's kuhanim clip and hides the mauszeiger object.
 */
using UnityEngine;

[System.Serializable]
public class intro_kuh : MonoBehaviour
{
	public GameObject mauszeiger;


	public virtual void OnMouseDown ()
	{
		animation.Stop("kuhanim");
		mauszeiger.renderer.enabled = false;
	}
}
