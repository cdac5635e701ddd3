/*
 * While the pointer is over this object's collider, it plays fuss2.
 */
using UnityEngine;

[System.Serializable]
public class fuss2 : MonoBehaviour
{


	public virtual void Start () 
	{
	
	}
	
	public virtual void Update () 
	{
	
	}
			

	
	public virtual void OnMouseOver()
	{
		animation.Play("fuss2");
	}
}
