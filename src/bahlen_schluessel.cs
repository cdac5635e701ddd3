/*
 * Clicking this object turns box's collider into a trigger, so bodies pass through it.
 */
using UnityEngine;

[System.Serializable]
public class bahlen_schluessel : MonoBehaviour
{
	public GameObject box;
	
	
				
	public virtual void OnMouseDown ()
	{
		box.collider.isTrigger = true;
	}
}
