/*
 * Waits five seconds after the scene starts, then loads scene "introlevel0".
 */
using System.Collections;
using UnityEngine;

public class start : MonoBehaviour
{
	IEnumerator Start ()
	{
		yield return new WaitForSeconds(5.0f);
		Application.LoadLevel("introlevel0");
	}

	void Update () {
	}
}
