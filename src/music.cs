/*
 * Adds an AudioSource, plays SoundClip on it in a loop, and keeps this object alive across level
 * loads.
 */
using UnityEngine;

[System.Serializable]
public class music : MonoBehaviour
{
	private AudioSource SoundSource;
	public AudioClip SoundClip;

	public virtual void Awake () 
	{
		DontDestroyOnLoad(gameObject);
		SoundSource = (AudioSource) gameObject.AddComponent(typeof(AudioSource));
	}
	public virtual void Start () 
	{
		SoundSource.clip = SoundClip;
		SoundSource.Play();
		SoundSource.audio.loop = true;
		
	}
	
	public virtual void Update () 
	{
			// Checked every frame, so the music stops once the ende level is loaded.
			if (Application.loadedLevelName == "ende") audio.Stop();
			
	}
}
