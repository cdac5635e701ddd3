/*
 * Sets the shared static aufgesetzt once an object named kopf2 enters this trigger;
 * schluessel_rubens polls it.
 */
using UnityEngine;

[System.Serializable]
public class krone : MonoBehaviour
{
	[System.NonSerialized]
	public static bool aufgesetzt;

	public virtual void OnTriggerEnter (Collider collisionInfo)
	{
		if (collisionInfo.gameObject.name== "kopf2")  {aufgesetzt = true;}
			
	}
}
