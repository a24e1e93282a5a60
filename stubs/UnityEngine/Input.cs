// Stand-in for the Unity engine (UnityEngine): input, fed by the host (Input.Hold, Release, SetAxis, mousePosition, touches, acceleration).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Only these keys exist, and their numbers differ from Unity's KeyCode values (Space is 1
	/// here, 32 in Unity).
	/// </summary>
	public enum KeyCode { None, Space, B, N, T, V, X, Z, LeftControl }

	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public Vector2 position { get; set; }
		public TouchPhase phase { get; set; }
	}

	public static class Input
	{
		static HashSet<string> held = new HashSet<string>();
		static Dictionary<string, int> downAt = new Dictionary<string, int>(), upAt = new Dictionary<string, int>();
		static Dictionary<string, float> axes = new Dictionary<string, float>();

		public static Vector3 mousePosition { get; set; }
		public static Vector3 acceleration { get; set; }
		public static Touch[] touches { get; set; } = new Touch[0];
		public static int touchCount { get { return touches.Length; } }
		public static Touch GetTouch(int index) { return touches[index]; }

		// Host side: a key ("b", "space", "left ctrl"), mouse button ("mouse 0") or button ("Fire1") goes down from the next frame on.
		public static void Hold(string name)
		{
			if (held.Add(name)) downAt[name] = Engine.frame + 1;
		}

		public static void Release(string name)
		{
			if (held.Remove(name)) upAt[name] = Engine.frame + 1;
		}

		public static void SetAxis(string name, float value) { axes[name] = value; }

		internal static void Clear()
		{
			held.Clear();
			downAt.Clear();
			upAt.Clear();
			axes.Clear();
			mousePosition = acceleration = Vector3.zero;
			touches = new Touch[0];
		}

		static string Name(KeyCode key) { return key == KeyCode.LeftControl ? "left ctrl" : key.ToString().ToLowerInvariant(); }
		static bool Down(string name) { int f; return held.Contains(name) && downAt.TryGetValue(name, out f) && f == Engine.frame; }
		static bool Up(string name) { int f; return upAt.TryGetValue(name, out f) && f == Engine.frame; }

		public static bool GetKey(string name) { return held.Contains(name); }
		public static bool GetKey(KeyCode key) { return GetKey(Name(key)); }
		public static bool GetKeyDown(string name) { return Down(name); }
		public static bool GetKeyDown(KeyCode key) { return Down(Name(key)); }
		public static bool GetKeyUp(string name) { return Up(name); }
		public static bool GetButtonDown(string name) { return Down(name); }
		public static bool GetButtonUp(string name) { return Up(name); }
		public static bool GetMouseButtonDown(int button) { return Down("mouse " + button); }

		/// <summary>
		/// Returns the host's SetAxis value as is, or 0, whereas Unity's axes come from the Input
		/// Manager, with keys mapped and the value smoothed.
		/// </summary>
		public static float GetAxis(string name)
		{
			float v;
			return axes.TryGetValue(name, out v) ? v : 0;
		}
	}
}
