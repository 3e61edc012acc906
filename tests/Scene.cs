using System;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a new, empty scene with no saved keys, and plays the host's part.
/// </summary>
public abstract class Scene
{
	protected Scene()
	{
		Application.LoadLevel("level");
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1;
		score.eg = 0;
		Engine.Keys.Clear();
		Engine.Touches.Clear();
	}

	/// <summary>
	/// Adds the script on a new object named as given, its empty object fields filled.
	/// </summary>
	protected static T Add<T>(string name = "host") where T : MonoBehaviour, new() => Add<T>(new GameObject(name));

	protected static T Add<T>(GameObject gameObject) where T : MonoBehaviour, new()
	{
		T script = gameObject.AddComponent<T>();
		Fill(script);
		return script;
	}

	/// <summary>
	/// Gives each empty public field of a script a new object named after the field, as a scene
	/// would: objects, transforms, four-object arrays, textures, materials and engine parts.
	/// </summary>
	private static void Fill(object script)
	{
		foreach (var field in script.GetType().GetFields().Where(f => f.GetValue(script) == null))
		{
			Type type = field.FieldType;
			object value = null;
			if (type == typeof(GameObject))
				value = new GameObject(field.Name);
			else if (type == typeof(Transform))
				value = new GameObject(field.Name).transform;
			else if (type == typeof(GameObject[]))
				value = Enumerable.Range(0, 4).Select(i => new GameObject(field.Name + i)).ToArray();
			else if (type == typeof(Texture2D) || type == typeof(Texture))
				value = new Texture2D { name = field.Name };
			else if (type == typeof(Material))
				value = new Material();
			else if (typeof(Behaviour).IsAssignableFrom(type) && !typeof(MonoBehaviour).IsAssignableFrom(type))
				value = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(field.Name), null);
			field.SetValue(script, value);
		}
	}

	protected static Collider Named(string name) => new GameObject(name).AddComponent<Collider>();

	protected static void Enter(Component target, string name) => target.gameObject.SendMessage("OnTriggerEnter", Named(name));

	protected static void Exit(Component target, string name) => target.gameObject.SendMessage("OnTriggerExit", Named(name));

	protected static void Crash(Component target, int contacts) =>
		target.gameObject.SendMessage("OnCollisionEnter", new Collision { transform = new GameObject("wall").transform, contacts = new ContactPoint[contacts] });

	/// <summary>
	/// Plays frames of the given step for the given time.
	/// </summary>
	protected static void Play(float seconds, float step = 0.125f)
	{
		for (float t = 0; t < seconds - step / 2; t += step)
		{
			Engine.Frame(step);
		}
	}

	protected static void Near(float expected, float actual) => Assert.InRange(actual, expected - 0.01f, expected + 0.01f);
}
