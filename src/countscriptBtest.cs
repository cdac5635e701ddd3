/*
 * Counts objects named flower entering this trigger; on each frame the count is exactly 5, it
 * plays handup on hand and logs, which stops once a sixth arrives.
 */
using UnityEngine;

[System.Serializable]
public class countscriptBtest : MonoBehaviour
{
	public GameObject hand;
	int countflowers;

	public virtual void Start () 
	{
	}
	
	public virtual void Update () 
	{
	if (countflowers == 5)	Handup();
	}
			

	public virtual void OnTriggerEnter (Collider collisionInfo)
	{
		if (collisionInfo.gameObject.name== "flower")  countflowers= countflowers +1; 
	}
	
	public virtual void Handup()
	{
		hand.animation.Play("handup");
		Debug.Log("handup");
	}
}
