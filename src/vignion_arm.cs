using UnityEngine;

public class vignion_arm : MonoBehaviour
{
	public GameObject kopf1;

	void Start () 
	{
	
	}
	
	void Update () 
	{
	
	}
	
	/// <summary>
	/// While countscript.handup is false, hovering shows kopf1's renderer.
	/// </summary>
	void OnMouseOver()
	{
		if (!countscript.handup)
		kopf1.renderer.enabled = true;
	}

	/// <summary>
	/// While countscript.handup is false, leaving hides kopf1 again.
	/// </summary>
	void OnMouseExit()
	{
		if (!countscript.handup)
		kopf1.renderer.enabled = false;
	}
}
