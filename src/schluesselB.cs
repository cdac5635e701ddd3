/*
 * Clicking this object hands its rigidbody over to physics.
 */
using UnityEngine;

[System.Serializable]
public class schluesselB : MonoBehaviour
{
				
	public virtual void OnMouseDown ()
	{
		rigidbody.isKinematic = false;
	}
}
