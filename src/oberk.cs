using UnityEngine;
using System.Collections;

[System.Serializable]
public class oberk : MonoBehaviour
{

	public oberk() {}

	public virtual void Start () 
	{	
	}
	
	public virtual void Update () 
	{
	
	}
			

	/// <summary>
	/// Each frame under the pointer starts a new coroutine that switches to a looping oberkB after
	/// two seconds.
	/// </summary>
	public virtual System.Collections.IEnumerator  OnMouseOver ()
	{
		animation.Play("oberk");
		yield return new WaitForSeconds(2);
		animation.Play("oberkB");
		animation["oberkB"].wrapMode = WrapMode.Loop;
		
	}
		public virtual void Main () {}
}
