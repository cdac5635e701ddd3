// The host's part, played as the engine would: builds a scene for the scripts named on the command
// line, gives each public field of a script the scene's object of that name, runs the first frame,
// then delivers each action to every script's object in turn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Host
{
	static readonly Type[] Parts = { typeof(Renderer), typeof(Animation), typeof(Rigidbody), typeof(Collider), typeof(HingeJoint), typeof(ParticleSystem) };
	static readonly List<GameObject> scriptObjects = new List<GameObject>();

	public static int Main(string[] args)
	{
		var scripts = args.Where(word => Script(word) != null).Distinct().ToList();
		var actions = args.Where(word => Script(word) == null).ToList();
		if (scripts.Count == 0 || !actions.All(IsAction))
		{
			Console.Error.WriteLine("usage: example SCRIPT... [click | over | exit | enter:NAME | wait:SECONDS]...");
			return 1;
		}
		Scene.Reset();
		scriptObjects.Clear();
		foreach (var name in scripts) Add(name);
		Scene.Run(Scene.FrameTime);
		foreach (var action in actions) Act(action);
		return 0;
	}

	// click: OnMouseDown, then OnMouseUp; over: OnMouseOver; exit: OnMouseExit; enter:NAME:
	// OnTriggerEnter with the collider of the object NAME; wait:SECONDS: the scene runs that long.
	public static void Act(string action)
	{
		if (action == "click")
		{
			Send("OnMouseDown");
			Send("OnMouseUp");
		}
		else if (action == "over") Send("OnMouseOver");
		else if (action == "exit") Send("OnMouseExit");
		else if (action.StartsWith("enter:")) Send("OnTriggerEnter", Obtain(action.Substring(6)).collider);
		else Scene.Run(float.Parse(action.Substring(5), CultureInfo.InvariantCulture));
	}

	static bool IsAction(string word) => word == "click" || word == "over" || word == "exit"
		|| word.StartsWith("enter:") && word.Length > 6
		|| word.StartsWith("wait:") && float.TryParse(word.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out _);

	static Type Script(string name)
	{
		var type = typeof(start).Assembly.GetType(name);
		return type != null && type.IsSubclassOf(typeof(MonoBehaviour)) ? type : null;
	}

	// Messages reach the script objects that are still in the scene, not those a level load took.
	static void Send(string message, object value = null)
	{
		foreach (var scriptObject in scriptObjects.Where(o => GameObject.Find(o.name) == o).ToList()) scriptObject.SendMessage(message, value);
	}

	// The scene's object of that name, made with the parts that scene objects carry where there is none.
	static GameObject Obtain(string name)
	{
		var found = GameObject.Find(name);
		if (found != null) return found;
		var made = new GameObject(name);
		foreach (var part in Parts) made.AddComponent(part);
		return made;
	}

	static void Add(string name)
	{
		var type = Script(name);
		var scriptObject = Obtain(name);
		var script = scriptObject.AddComponent(type);
		scriptObjects.Add(scriptObject);
		foreach (var field in type.GetFields())
		{
			if (field.FieldType == typeof(GameObject)) field.SetValue(script, Obtain(field.Name));
			else if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
			else if (field.FieldType == typeof(Texture[])) field.SetValue(script, Enumerable.Range(0, 9).Select(i => new Texture { name = "frame" + i }).ToArray());
		}
	}
}
