// Stand-in for the Unity engine, written from the calls that the scripts in src/ make: the scene's
// objects, their components and behaviours. It keeps state only; nothing is drawn or simulated.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		// The object stays in the scene when a level loads.
		public static void DontDestroyOnLoad(Object target)
		{
			if (target is GameObject kept) kept.keptOnLoad = true;
		}
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();
		bool isActive = true;
		internal bool keptOnLoad;

		// A new object joins the running scene.
		public GameObject(string name)
		{
			this.name = name;
			AddComponent(typeof(Transform));
			Scene.objects.Add(this);
		}

		public bool active
		{
			get { return isActive; }
			set { isActive = value; Debug.Log(name + (value ? ": active" : ": inactive")); }
		}

		public Transform transform => GetComponent<Transform>();
		public Renderer renderer => GetComponent<Renderer>();
		public Animation animation => GetComponent<Animation>();
		public Rigidbody rigidbody => GetComponent<Rigidbody>();
		public Collider collider => GetComponent<Collider>();
		public HingeJoint hingeJoint => GetComponent<HingeJoint>();
		internal List<MonoBehaviour> behaviours => components.OfType<MonoBehaviour>().ToList();

		public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

		// Adds a component of that type; a behaviour's Awake runs at once.
		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			(component as MonoBehaviour)?.Call("Awake");
			return component;
		}

		// Calls the method of that name on each behaviour of this object.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (var behaviour in behaviours) behaviour.Call(methodName, value);
		}

		// Finds an object of the running scene by name, active or not.
		public static GameObject Find(string name) => Scene.objects.FirstOrDefault(o => o.name == name);
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public Renderer renderer => gameObject.renderer;
		public Animation animation => gameObject.animation;
		public Rigidbody rigidbody => gameObject.rigidbody;
		public HingeJoint hingeJoint => gameObject.hingeJoint;
		public AudioSource audio => gameObject.GetComponent<AudioSource>();

		// Prints a change that this component made, naming its object.
		internal void Show(string change) => Debug.Log(gameObject.name + ": " + change);
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		// Runs the routine up to its first yield; the scene's frames go on with it.
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var coroutine = new Coroutine(this, routine);
			if (coroutine.Step()) Scene.coroutines.Add(coroutine);
			return coroutine;
		}

		// Calls this behaviour's method of that name, public or not, with the value where it takes
		// one, and runs it as a coroutine where it returns IEnumerator.
		internal void Call(string methodName, object value = null)
		{
			var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method == null) return;
			var result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			if (result is IEnumerator routine) StartCoroutine(routine);
		}
	}
}
