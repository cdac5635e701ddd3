/*
 * Shows kopf1 while the pointer is over this object and hides it on exit, but only until
 * countscript.handup becomes true.
 */
using UnityEngine;

[System.Serializable]
public class schluessel : MonoBehaviour
{
	public GameObject kopf1;

	public virtual void Start () 
	{
	
	}
	
	public virtual void Update () 
	{
	
	}
			
	public virtual void OnMouseOver ()
	{
		if (!countscript.handup) kopf1.renderer.enabled = true;
	}
			
	public virtual void OnMouseExit ()
	{
		if (!countscript.handup) kopf1.renderer.enabled = false;
	}
}
