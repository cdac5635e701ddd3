// Stand-in for the Unity engine, written from the calls that the scripts in src/ make: the running
// scene, its frames, coroutines and level loads, and the log that shows each change.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
	// The running scene, for a host to drive: not part of the engine's own interface.
	public static class Scene
	{
		public const float FrameTime = 1f / 50;
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal static int frames;

		// Starts a new, empty scene at time 0 with no level loaded.
		public static void Reset()
		{
			objects.Clear();
			coroutines.Clear();
			frames = 0;
			Application.loadedLevelName = "";
		}

		// Runs the scene for that many seconds in frames of 1/50 s. Each frame calls Start where it
		// has not run yet, then Update, on every enabled behaviour of every active object, then goes
		// on with each coroutine whose wait is over.
		public static void Run(float seconds)
		{
			for (var n = (int)Math.Round(seconds / FrameTime); n > 0; n--)
			{
				frames++;
				var live = objects.Where(o => o.active).SelectMany(o => o.behaviours).Where(b => b.enabled).ToList();
				foreach (var behaviour in live.Where(b => !b.started))
				{
					behaviour.started = true;
					behaviour.Call("Start");
				}
				foreach (var behaviour in live) behaviour.Call("Update");
				foreach (var coroutine in coroutines.ToList())
					if (coroutine.Due && objects.Contains(coroutine.owner.gameObject) && !coroutine.Step()) coroutines.Remove(coroutine);
			}
		}
	}

	public class Coroutine
	{
		internal readonly MonoBehaviour owner;
		readonly IEnumerator routine;
		float wakeTime;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine)
		{
			this.owner = owner;
			this.routine = routine;
		}

		internal bool Due => Time.time + 0.001f >= wakeTime;

		// Runs the routine to its next yield, which waits its seconds or else one frame; false once it
		// has ended.
		internal bool Step()
		{
			if (!routine.MoveNext()) return false;
			wakeTime = Time.time + ((routine.Current as WaitForSeconds)?.seconds ?? Scene.FrameTime);
			return true;
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Time
	{
		public static float time => Scene.frames * Scene.FrameTime;
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";

		// Every object not given to DontDestroyOnLoad leaves the scene, its coroutines with it.
		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Debug.Log("level \"" + name + "\" loads");
			Scene.objects.RemoveAll(o => !o.keptOnLoad);
			Scene.coroutines.RemoveAll(c => !Scene.objects.Contains(c.owner.gameObject));
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(Time.time.ToString("0.00", CultureInfo.InvariantCulture) + "  " + message);
		}
	}
}
