using System.Collections;
using UnityEngine;

/// <summary>
/// Cycles mainTextures onto the renderer's material, showing each frame for frameTime seconds and
/// pausing four seconds on frame 8.
/// </summary>
public class textureanimation : MonoBehaviour {
	public int curFrame = 0;
	public float frameTime = 0.25f;
	public Texture[] mainTextures;
	private bool play = true;

	/// <summary>
	/// curFrame reaches 8 before it resets, so mainTextures needs at least nine entries.
	/// </summary>
	void Update () {
		renderer.material.mainTexture = mainTextures[curFrame];
		// ChangeFrame clears play as soon as it starts, so only one timer runs at a time.
		if (play == true) StartCoroutine(ChangeFrame());
	}

	IEnumerator ChangeFrame () {
		if (play == true) {
			play = false;
			yield return new WaitForSeconds (frameTime);
			play = true;
			curFrame ++;
			// With frameTime 0.25, frames 0 through 7 take 2 s, then frame 8 holds for 4 s.
			if (curFrame == 8) {
				play = false;
				yield return new WaitForSeconds (4.0f);
				curFrame = 0;
				play = true;
			}
		}
	}
}
