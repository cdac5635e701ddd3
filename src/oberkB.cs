/*
 * On start, plays the oberkB clip on this object and sets it to loop.
 */
using UnityEngine;

[System.Serializable]
public class oberkB : MonoBehaviour
{

	public virtual void Start () 
	{
	animation.Play("oberkB");
	animation["oberkB"].wrapMode = WrapMode.Loop;
	}
	
	public virtual void Update () 
	{
	
	}
}
