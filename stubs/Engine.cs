// Stand-in for the Unity engine: the frame loop, coroutines, destroys, time, scenes and saved keys.
// Engine is the stand-in's own class: the host plays frames, clicks, keys and touches through it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		private class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public double due;
			public int frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		private static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
		private static readonly List<Routine> routines = new List<Routine>();
		private static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
		internal static double now;
		private static int frame;
		internal static Vector2? click;

		/// <summary>
		/// What the last OnGUI pass drew: the text of each box and the texture name of each button
		/// and drawn texture, in order.
		/// </summary>
		public static readonly List<string> Drawn = new List<string>();

		/// <summary>
		/// The keys held; Input.GetKey reads them.
		/// </summary>
		public static readonly HashSet<KeyCode> Keys = new HashSet<KeyCode>();

		/// <summary>
		/// The touches that Input.touches returns.
		/// </summary>
		public static readonly List<Touch> Touches = new List<Touch>();

		/// <summary>
		/// A click at that point in GUI pixels (origin top left), seen by the next OnGUI pass.
		/// </summary>
		public static void Click(float x, float y) => click = new Vector2(x, y);

		/// <summary>
		/// Plays one frame of the given length: Start, Update, due coroutines, LateUpdate, one
		/// OnGUI pass, then the delayed destroys that fell due.
		/// </summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			now += Time.deltaTime;
			frame++;
			MonoBehaviour[] current = scripts.ToArray();
			foreach (MonoBehaviour script in current.Where(s => s.runs && !s.started))
			{
				script.started = true;
				script.Call("Start", null);
			}
			Each(current, "Update");
			foreach (Routine routine in routines.Where(r => r.frame < frame && r.due <= now).ToArray())
			{
				if (routines.Contains(routine))
				{
					Step(routine);
				}
			}
			Each(current, "LateUpdate");
			Drawn.Clear();
			GUI.groups.Clear();
			Each(current, "OnGUI");
			click = null;
			foreach (var late in destroys.Where(d => d.due <= now).ToArray())
			{
				destroys.Remove(late);
				Destroy(late.target);
			}
		}

		private static void Each(MonoBehaviour[] current, string methodName)
		{
			foreach (MonoBehaviour script in current)
			{
				if (script.runs)
				{
					script.Call(methodName, null);
				}
			}
		}

		internal static void Add(MonoBehaviour script)
		{
			scripts.Add(script);
			script.Call("Awake", null);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			var routine = new Routine { owner = owner, body = body };
			routines.Add(routine);
			Step(routine);
		}

		/// <summary>
		/// Runs the body up to its next yield: null waits a frame, WaitForSeconds scaled time.
		/// </summary>
		private static void Step(Routine routine)
		{
			if (!routine.body.MoveNext())
			{
				routines.Remove(routine);
				return;
			}
			routine.frame = frame;
			routine.due = now + (routine.body.Current is WaitForSeconds wait ? wait.seconds : 0);
		}

		internal static void StopCoroutines(GameObject owner) => routines.RemoveAll(r => r.owner.gameObject == owner);

		internal static void DestroyLater(Object target, float seconds) => destroys.Add((target, now + seconds));

		/// <summary>
		/// Destroys an object or a component; OnDestroy runs on each script that goes.
		/// </summary>
		internal static void Destroy(Object target)
		{
			if (!target)
			{
				return;
			}
			target.destroyed = true;
			GameObject owner = target as GameObject ?? ((Component)target).gameObject;
			IEnumerable<MonoBehaviour> gone = target is GameObject ? owner.components.OfType<MonoBehaviour>() : new[] { target as MonoBehaviour };
			if (target is GameObject)
			{
				objects.Remove(owner);
				StopCoroutines(owner);
			}
			else
			{
				owner.components.Remove((Component)target);
			}
			foreach (MonoBehaviour script in gone.Where(s => s != null).ToArray())
			{
				scripts.Remove(script);
				routines.RemoveAll(r => r.owner == script);
				script.Call("OnDestroy", null);
			}
		}
	}

	public static class Time
	{
		public static float deltaTime { get; internal set; }

		public static float time => (float)Engine.now;

		public static float timeScale { get; set; } = 1;
	}

	public sealed class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; private set; }

		public static string loadedLevelName { get; private set; }

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Unload();
		}

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
			Unload();
		}

		/// <summary>
		/// A scene change destroys every live object; the host builds the next scene.
		/// </summary>
		private static void Unload()
		{
			foreach (GameObject gameObject in Engine.objects.ToArray())
			{
				Engine.Destroy(gameObject);
			}
		}
	}

	/// <summary>
	/// Saved keys, kept in memory.
	/// </summary>
	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key) => GetInt(key, 0);

		public static int GetInt(string key, int defaultValue) => ints.TryGetValue(key, out int value) ? value : defaultValue;

		public static void SetInt(string key, int value) => ints[key] = value;

		public static void DeleteAll() => ints.Clear();
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
	}

	public static class Screen
	{
		public static int width { get; set; } = 1920;

		public static int height { get; set; } = 1080;
	}
}
