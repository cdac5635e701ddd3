using UnityEngine;
using System.Collections;

[System.Serializable]
public class oberk : MonoBehaviour
{
	bool touched;

	public virtual void Start () 
	{	
	}
	
	public virtual void Update () 
	{
	
	}
			

	/// <summary>
	/// The first frame under the pointer plays oberk, which switches to a looping oberkB after two
	/// seconds; touched keeps later frames from playing oberk over the loop.
	/// </summary>
	public virtual System.Collections.IEnumerator  OnMouseOver ()
	{
		if (touched) yield break;
		touched = true;
		animation.Play("oberk");
		yield return new WaitForSeconds(2);
		animation.Play("oberkB");
		animation["oberkB"].wrapMode = WrapMode.Loop;
		
	}
}
