/*
 * While the pointer is over this object's collider, it plays head5 on it.
 */
using UnityEngine;

[System.Serializable]
public class headscript2 : MonoBehaviour
{
	public GameObject kopf1;

	public virtual void Start () 
	{
	
	}
	
	public virtual void Update () 
	{
	
	}
			

	
	public virtual void OnMouseOver()
	{
		animation.Play("head5");
	}
}
