// Stand-in for the Unity engine: objects, components and scripts, written from what src/ calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		internal bool destroyed;

		internal virtual bool alive => !destroyed;

		/// <summary>
		/// "if (obj)" is false for null and for a destroyed object.
		/// </summary>
		public static implicit operator bool(Object obj) => obj != null && obj.alive;

		public static void Destroy(Object obj) => Engine.Destroy(obj);

		public static void Destroy(Object obj, float t) => Engine.DestroyLater(obj, t);

		/// <summary>
		/// A new active copy named after the original plus "(Clone)", of the same kind as the original.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original is Component c ? c.gameObject : (GameObject)original;
			var copy = new GameObject(source.name + "(Clone)") { tag = source.tag };
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			foreach (Component part in source.components.Where(p => !(p is Transform)))
			{
				copy.Attach(part.Copy());
			}
			if (original is GameObject)
			{
				return copy;
			}
			return original is Transform ? copy.transform : copy.GetComponent(original.GetType());
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			tag = "Untagged";
			Attach(transform = new Transform());
			Engine.objects.Add(this);
		}

		public string tag { get; set; }

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// Objects here have no parents, so this is the same as activeSelf.
		/// </summary>
		public bool activeInHierarchy => activeSelf;

		public bool active
		{
			get => activeSelf;
			set => SetActive(value);
		}

		/// <summary>
		/// Turning off stops the object's coroutines; turning back on sends OnEnable to its enabled
		/// scripts.
		/// </summary>
		public void SetActive(bool value)
		{
			bool resumes = value && !activeSelf;
			activeSelf = value;
			if (!value)
			{
				Engine.StopCoroutines(this);
			}
			else if (resumes)
			{
				foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().Where(s => s.enabled).ToArray())
				{
					script.Call("OnEnable", null);
				}
			}
		}

		public T AddComponent<T>() where T : Component, new()
		{
			var component = new T();
			Attach(component);
			return component;
		}

		internal void Attach(Component component)
		{
			component.gameObject = this;
			components.Add(component);
			if (component is MonoBehaviour script)
			{
				Engine.Add(script);
			}
		}

		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public Component GetComponent(Type type) => components.FirstOrDefault(type.IsInstanceOfType);

		public Component GetComponent(string type) => components.FirstOrDefault(c => c.GetType().Name == type);

		/// <summary>
		/// Calls the method on each script of a live, active object, as a coroutine where it
		/// returns IEnumerator. This is how the host plays the physics messages.
		/// </summary>
		public void SendMessage(string methodName, object value = null)
		{
			if (!alive || !activeSelf)
			{
				return;
			}
			foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToArray())
			{
				script.Call(methodName, value);
			}
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		internal override bool alive => !destroyed && gameObject != null && !gameObject.destroyed;

		public Transform transform => gameObject.transform;

		public string tag => gameObject.tag;

		public T GetComponent<T>() => gameObject.GetComponent<T>();

		public Component GetComponent(Type type) => gameObject.GetComponent(type);

		internal virtual Component Copy() => (Component)MemberwiseClone();
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		internal bool runs => enabled && alive && gameObject.activeSelf;

		internal override Component Copy()
		{
			var copy = (MonoBehaviour)base.Copy();
			copy.started = false;
			return copy;
		}

		public void StartCoroutine(IEnumerator routine) => Engine.StartCoroutine(this, routine);

		public void StartCoroutine(string methodName) => Call(methodName, null);

		/// <summary>
		/// Calls a message method by name if the script has one, starting it as a coroutine where
		/// it returns IEnumerator.
		/// </summary>
		internal void Call(string methodName, object value)
		{
			var method = GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
			if (method == null)
			{
				return;
			}
			object result;
			try
			{
				result = method.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
			}
			catch (System.Reflection.TargetInvocationException e)
			{
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.InnerException);
				throw;
			}
			if (result is IEnumerator routine)
			{
				StartCoroutine(routine);
			}
		}
	}

	public class Transform : Component
	{
		private Quaternion turn = Quaternion.identity;

		public Vector3 position { get; set; }

		/// <summary>
		/// Stored normalised, as the engine does with any rotation it is given.
		/// </summary>
		public Quaternion rotation
		{
			get => turn;
			set => turn = value.Normalized();
		}

		/// <summary>
		/// Objects here have no parents, so the local rotation is the rotation.
		/// </summary>
		public Quaternion localRotation
		{
			get => rotation;
			set => rotation = value;
		}

		public Vector3 eulerAngles => turn.eulerAngles;

		/// <summary>
		/// Moves along the object's own axes.
		/// </summary>
		public void Translate(Vector3 translation) => position = position + turn * translation;

		/// <summary>
		/// Turns by degrees about the object's own axes.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle) => rotation = turn * Quaternion.Euler(xAngle, yAngle, zAngle);

		/// <summary>
		/// Points the forward axis at the target, keeping the world up.
		/// </summary>
		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			float level = (float)Math.Sqrt(d.x * d.x + d.z * d.z);
			if (level == 0 && d.y == 0)
			{
				return;
			}
			rotation = Quaternion.Euler(-Mathf.Degrees(Math.Atan2(d.y, level)), Mathf.Degrees(Math.Atan2(d.x, d.z)), 0);
		}
	}

	[AttributeUsage(AttributeTargets.Class)]
	public class AddComponentMenu : Attribute
	{
		public AddComponentMenu(string menuName)
		{
		}
	}
}
