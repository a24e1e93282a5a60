// Stand-in for the Unity engine (UnityEngine): immediate-mode GUI and GUI elements. Nothing is drawn:
// labels and buttons are recorded (GUI.Drawn), and the host presses buttons and types text (GUI.Press, GUI.Type).
using System.Collections.Generic;

namespace UnityEngine
{
	public class GUI
	{
		static List<string> drawing = new List<string>();
		static List<string> pressed = new List<string>(), pressing = new List<string>();
		static string[] typed, typing;
		static int fieldIndex;

		public static GUISkin skin;
		public static Matrix4x4 matrix = Matrix4x4.identity;
		public static bool enabled = true;

		// Host side: the labels and buttons of the last OnGUI pass.
		public static List<string> Drawn { get; private set; } = new List<string>();

		// Host side: in the next OnGUI pass the button with this text (or texture name) returns true once.
		public static void Press(string textOrTextureName) { pressed.Add(textOrTextureName); }

		// Host side: in the next OnGUI pass the n-th TextField drawn returns texts[n] (null keeps its text).
		public static void Type(params string[] texts) { typed = texts; }

		internal static void Clear()
		{
			pressed.Clear();
			pressing.Clear();
			typed = typing = null;
			Drawn = new List<string>();
		}

		internal static void BeginPass()
		{
			drawing = new List<string>();
			pressing = pressed;
			pressed = new List<string>();
			typing = typed;
			typed = null;
			fieldIndex = 0;
		}

		internal static void EndPass()
		{
			Drawn = drawing;
			pressing.Clear();
			typing = null;
		}

		internal static void ResetState()
		{
			skin = null;
			matrix = Matrix4x4.identity;
			enabled = true;
		}

		public static void Label(Rect position, string text) { drawing.Add(text); }

		public static bool Button(Rect position, string text) { return Clicked(text); }
		public static bool Button(Rect position, string text, GUIStyle style) { return Clicked(text); }
		public static bool Button(Rect position, Texture image) { return Clicked(image ? image.name : null); }

		static bool Clicked(string text)
		{
			drawing.Add(text);
			return enabled && pressing.Remove(text);
		}

		public static string TextField(Rect position, string text, int maxLength)
		{
			int i = fieldIndex++;
			if (typing == null || i >= typing.Length || typing[i] == null) return text;
			return typing[i].Length > maxLength ? typing[i].Substring(0, maxLength) : typing[i];
		}
	}

	public static class GUILayout
	{
		public static void Box(string text) { GUI.Label(new Rect(), text); }
	}

	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState();
	}

	public class GUISkin : Object
	{
		public GUIStyle button = new GUIStyle();
	}

	public class GUIElement : Behaviour
	{
		// The element's screen rectangle: its transform's x/y as a share of the screen, moved by the pixel inset.
		public bool HitTest(Vector3 screenPosition)
		{
			Rect inset = this is GUITexture ? ((GUITexture)this).pixelInset : new Rect();
			Rect area = new Rect(transform.position.x * Screen.width + inset.x, transform.position.y * Screen.height + inset.y, inset.width, inset.height);
			return area.Contains(screenPosition);
		}
	}

	public class GUITexture : GUIElement
	{
		public Rect pixelInset;
	}

	public class GUIText : GUIElement
	{
		public string text;
	}
}
