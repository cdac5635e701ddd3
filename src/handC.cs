using UnityEngine;

[System.Serializable]
public class handC : MonoBehaviour
{
	public GameObject schluessel;

	public virtual void Start () 
	{
	}
	
	public virtual void Update () 
	{
	}
			

	public virtual void OnTriggerEnter (Collider collisionInfo)
	{
		 // Only an object named exactly CubeminiB starts the s1 clip on schluessel, and only once:
		 // trigger messages still reach this script when it is disabled.
		 if (collisionInfo.gameObject.name== "CubeminiB" && enabled)  
		 	
			{ 
				schluessel.animation.Play("s1");
				this.enabled =false;
			}
	}
}
