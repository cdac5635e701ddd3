/*
 * While the pointer is over this object's collider, it plays eye_li.
 */
using UnityEngine;

[System.Serializable]
public class eye_li : MonoBehaviour
{

	public virtual void Start () 
	{
	
	}
	
	public virtual void Update () 
	{
	
	}
			

	public virtual void OnMouseOver ()
	{
		animation.Play("eye_li");
	}
}
