// Stand-in for the Unity engine: immediate-mode GUI and input. The host clicks, holds keys and
// touches through Engine; what a pass draws goes to Engine.Drawn.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class GUI
	{
		/// <summary>
		/// The origins of the open groups, in screen pixels.
		/// </summary>
		internal static readonly Stack<Vector2> groups = new Stack<Vector2>();

		private static Vector2 origin => groups.Count == 0 ? new Vector2(0, 0) : groups.Peek();

		public static int depth { get; set; }

		public static Color color { get; set; } = Color.white;

		public static GUISkin skin { get; set; } = new GUISkin();

		/// <summary>
		/// True once, for the first button that holds the pass's click.
		/// </summary>
		public static bool Button(Rect position, Texture image, GUIStyle style)
		{
			Engine.Drawn.Add(image?.name);
			if (Engine.click is Vector2 point && position.Contains(point.x - origin.x, point.y - origin.y))
			{
				Engine.click = null;
				return true;
			}
			return false;
		}

		public static void Box(Rect position, string text, GUIStyle style) => Engine.Drawn.Add(text);

		public static void DrawTexture(Rect position, Texture image) => Engine.Drawn.Add(image?.name);

		public static void BeginGroup(Rect position)
		{
			groups.Push(new Vector2(origin.x + position.x, origin.y + position.y));
		}

		public static void EndGroup() => groups.Pop();
	}

	public enum FontStyle
	{
		Normal,
		Bold
	}

	public class GUIStyle
	{
		public int fontSize { get; set; }

		public FontStyle fontStyle { get; set; }
	}

	public class GUISkin : Object
	{
		public GUIStyle box { get; set; } = new GUIStyle();
	}

	/// <summary>
	/// An on-screen button picture; the host sets its pixelInset in screen pixels.
	/// </summary>
	public class GUITexture : Behaviour
	{
		public Rect pixelInset { get; set; }

		public bool HitTest(Vector2 screenPosition) => pixelInset.Contains(screenPosition.x, screenPosition.y);
	}

	public enum KeyCode
	{
		A,
		D,
		E,
		Q,
		S,
		W
	}

	public enum TouchPhase
	{
		Moved,
		Stationary,
		Ended
	}

	public struct Touch
	{
		public TouchPhase phase { get; set; }

		public Vector2 position { get; set; }
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key) => Engine.Keys.Contains(key);

		public static Touch[] touches => Engine.Touches.ToArray();
	}
}
