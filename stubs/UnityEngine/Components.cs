// Stand-in for the Unity engine, written from the calls that the scripts in src/ make: the
// components that they change. Each keeps its state and prints each change through Debug.Log;
// nothing is drawn, simulated or heard.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public override string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z);
	}

	public class Transform : Component
	{
		Transform parentTransform;

		/// <summary>
		/// Unlike Unity, where position has a public setter, this stub changes position only
		/// through Translate.
		/// </summary>
		public Vector3 position { get; private set; }

		public void Translate(float x, float y, float z)
		{
			position = new Vector3(position.x + x, position.y + y, position.z + z);
			Show("moves to " + position);
		}

		public Transform parent
		{
			get { return parentTransform; }
			set { parentTransform = value; Show("parent " + (value == null ? "none" : value.gameObject.name)); }
		}
	}

	public class Renderer : Component
	{
		bool shown = true;

		public Renderer()
		{
			material = new Material(this);
		}

		public Material material { get; }

		public bool enabled
		{
			get { return shown; }
			set { shown = value; Show(value ? "shown" : "hidden"); }
		}
	}

	public class Material : Object
	{
		readonly Renderer owner;
		Texture texture;

		internal Material(Renderer owner)
		{
			this.owner = owner;
		}

		public Texture mainTexture
		{
			get { return texture; }
			set { texture = value; owner.Show("texture " + value?.name); }
		}
	}

	public class Texture : Object
	{
	}

	public class Animation : Component
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;

		// Plays the clip of that name in place of the one playing.
		public void Play(string animation)
		{
			playing = animation;
			Show("plays " + animation);
		}

		public void Stop(string name)
		{
			if (playing == name) playing = null;
			Show("stops " + name);
		}

		public bool IsPlaying(string name) => playing == name;

		/// <summary>
		/// An unknown name gets a new state here, whereas Unity's indexer gives null for a clip the
		/// component lacks.
		/// </summary>
		public AnimationState this[string name]
		{
			get
			{
				if (!states.ContainsKey(name)) states[name] = new AnimationState(this, name);
				return states[name];
			}
		}
	}

	public class AnimationState
	{
		readonly Animation owner;
		readonly string name;
		WrapMode mode;

		internal AnimationState(Animation owner, string name)
		{
			this.owner = owner;
			this.name = name;
		}

		public WrapMode wrapMode
		{
			get { return mode; }
			set { mode = value; owner.Show(name + " wrapMode " + value); }
		}
	}

	public enum WrapMode
	{
		Default,
		Loop,
	}

	public class Rigidbody : Component
	{
		bool kinematic, gravity = true;
		float dragValue;

		public bool isKinematic
		{
			get { return kinematic; }
			set { kinematic = value; Show("isKinematic " + value); }
		}

		public bool useGravity
		{
			get { return gravity; }
			set { gravity = value; Show("useGravity " + value); }
		}

		public float drag
		{
			get { return dragValue; }
			set { dragValue = value; Show("drag " + value.ToString(CultureInfo.InvariantCulture)); }
		}
	}

	public class Collider : Component
	{
		bool trigger;

		public bool isTrigger
		{
			get { return trigger; }
			set { trigger = value; Show("isTrigger " + value); }
		}
	}

	public class HingeJoint : Component
	{
		float force = float.PositiveInfinity;

		public float breakForce
		{
			get { return force; }
			set { force = value; Show("breakForce " + value.ToString(CultureInfo.InvariantCulture)); }
		}
	}

	public class ParticleSystem : Component
	{
		bool emission = true;

		public bool enableEmission
		{
			get { return emission; }
			set { emission = value; Show("enableEmission " + value); }
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		AudioClip sound;
		bool looping;

		public bool isPlaying { get; private set; }

		public AudioClip clip
		{
			get { return sound; }
			set { sound = value; Show("sound " + value?.name); }
		}

		public bool loop
		{
			get { return looping; }
			set { looping = value; Show("sound loop " + value); }
		}

		/// <summary>
		/// Here the source counts as playing with no clip set and stays so until Stop; Unity
		/// reports isPlaying false without a clip and once a clip that does not loop ends.
		/// </summary>
		public void Play()
		{
			isPlaying = true;
			Show("sound plays");
		}

		// Stopping a source that is silent changes nothing and prints nothing (music.cs asks for it
		// on every frame once ende has loaded).
		public void Stop()
		{
			if (!isPlaying) return;
			isPlaying = false;
			Show("sound stops");
		}
	}
}
