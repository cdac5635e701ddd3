/*
 * An empty MonoBehaviour: neither Start nor Update does anything when attached.
 */
using UnityEngine;

public class startscript : MonoBehaviour 
{
	
	
	void Start()
	{
	
	}
	
	void Update()
	{
	
	}
}
