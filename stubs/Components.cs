// Stand-in for the Unity engine: physics, light, sound, animation, rendering and UI parts, holding
// what src/ sets and reads. Nothing is simulated; the host sends the physics messages.
using System.Collections.Generic;

namespace UnityEngine
{
	[System.Flags]
	public enum RigidbodyConstraints
	{
		None = 0,
		FreezePositionZ = 1,
		FreezeRotationX = 2,
		FreezeRotationZ = 8,
		/// <summary>
		/// All three rotation axes.
		/// </summary>
		FreezeRotation = 14
	}

	public class Rigidbody : Component
	{
		public RigidbodyConstraints constraints { get; set; }

		public bool useGravity { get; set; } = true;

		public float drag { get; set; }

		public float angularDrag { get; set; }
	}

	public class Collider : Component
	{
	}

	/// <summary>
	/// The host makes one for OnCollisionEnter by setting transform and contacts.
	/// </summary>
	public class Collision
	{
		public Transform transform { get; set; }

		public ContactPoint[] contacts { get; set; }
	}

	public struct ContactPoint
	{
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public float pitch { get; set; } = 1;

		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
	}

	public class Animator : Behaviour
	{
		private readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

		public void SetBool(string name, bool value) => bools[name] = value;

		public bool GetBool(string name) => bools.TryGetValue(name, out bool value) && value;
	}

	public class Animation : Behaviour
	{
		public bool isPlaying { get; private set; }

		public void Play() => isPlaying = true;
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Color color { get; set; } = Color.white;

		public Texture mainTexture { get; set; }
	}

	public class Renderer : Component
	{
		public Material material { get; set; } = new Material();
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text { get; set; }
	}
}
