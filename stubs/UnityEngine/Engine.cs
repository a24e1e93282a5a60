// Stand-in for the Unity engine (UnityEngine): the frame loop, scenes, coroutines, time, screen, PlayerPrefs and log.
// Engine is the host side: what the Unity player does, called by the example and the tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class Engine
	{
		internal class Invocation { public MonoBehaviour target; public string method; public float at; }

		internal static List<GameObject> objects = new List<GameObject>();
		internal static List<Object> toDestroy = new List<Object>();
		internal static List<Coroutine> coroutines = new List<Coroutine>();
		internal static List<Invocation> invokes = new List<Invocation>();
		internal static string pendingLevel;
		internal static bool quit;
		internal static int frame;

		// Scene builders run by Application.LoadLevel, and the build's scene list for LoadLevel(int).
		public static Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		public static List<string> SceneNames = new List<string>();

		// Runs whole frames; false once Application.Quit was called.
		public static bool Step(int frames = 1)
		{
			for (int i = 0; i < frames && !quit; i++) Frame();
			return !quit;
		}

		// Empties the scene, time, input and GUI queues; PlayerPrefs stay.
		public static void Reset()
		{
			foreach (GameObject go in objects) go.destroyed = true;
			objects.Clear();
			toDestroy.Clear();
			coroutines.Clear();
			invokes.Clear();
			pendingLevel = null;
			quit = false;
			frame = 0;
			Time.time = 0;
			Application.loadedLevelName = "";
			Application.loadedLevel = 0;
			Application.isLoadingLevel = false;
			Screen.width = 480;
			Screen.height = 320;
			Physics.gravity = new Vector3(0, -9.81f, 0);
			Input.Clear();
			GUI.Clear();
		}

		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> live = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToArray())
						if (c is MonoBehaviour && ((MonoBehaviour)c).enabled && !c.destroyed) live.Add((MonoBehaviour)c);
			return live;
		}

		static void Send(string message)
		{
			foreach (MonoBehaviour b in Live())
				if (b.started && b && b.gameObject.activeInHierarchy) b.Message(message, null, false);
		}

		static void Frame()
		{
			frame++;
			Time.time += Time.deltaTime;
			foreach (MonoBehaviour b in Live())
				if (!b.started) { b.started = true; b.Message("Start", null, false); }
			// There is exactly one FixedUpdate per frame here, whereas Unity calls it on its own
			// fixed timestep, zero or several times a frame.
			Send("FixedUpdate");
			Send("Update");
			foreach (Invocation inv in invokes.ToArray())
				if (inv.at <= Time.time) { invokes.Remove(inv); if (inv.target) inv.target.Message(inv.method, null, false); }
			foreach (Coroutine c in coroutines.ToArray())
			{
				if (!c.owner || !c.owner.gameObject.activeInHierarchy) c.done = true;
				else if (c.Ready()) c.Resume();
				if (c.done) coroutines.Remove(c);
			}
			foreach (GameObject go in objects.ToArray())
				if (go.activeInHierarchy)
					foreach (Component c in go.components.ToArray()) c.Tick();
			Send("LateUpdate");
			GUI.BeginPass();
			// Each behaviour gets one OnGUI call a frame, whereas Unity calls OnGUI several times
			// a frame, once for each GUI event such as layout and repaint.
			foreach (MonoBehaviour b in Live())
				if (b.started && b) { GUI.ResetState(); b.Message("OnGUI", null, false); }
			GUI.EndPass();
			foreach (Object o in toDestroy.ToArray()) DestroyNow(o);
			toDestroy.Clear();
			if (pendingLevel != null) LoadPending();
		}

		static void DestroyNow(Object o)
		{
			o.destroyed = true;
			Component c = o as Component;
			if (c != null) { c.owner.components.Remove(c); return; }
			GameObject go = (GameObject)o;
			foreach (Component part in go.components) part.destroyed = true;
			foreach (Transform child in go.transform.children.ToArray()) DestroyNow(child.gameObject);
			if (go.transform.parent != null) go.transform.parent.children.Remove(go.transform);
			objects.Remove(go);
		}

		static void LoadPending()
		{
			string level = pendingLevel;
			pendingLevel = null;
			foreach (GameObject go in objects.ToArray())
				if (!go.transform.root.gameObject.keep && !go.destroyed) DestroyNow(go);
			Application.loadedLevelName = level;
			Application.loadedLevel = SceneNames.IndexOf(level);
			Action build;
			if (Scenes.TryGetValue(level, out build)) build();
			Application.isLoadingLevel = false;
		}
	}

	public class YieldInstruction { }

	public class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal bool done;
		object waitingOn;
		float resumeAt;

		internal bool Ready()
		{
			if (waitingOn is Coroutine) return ((Coroutine)waitingOn).done;
			return Time.time >= resumeAt;
		}

		internal void Resume()
		{
			try
			{
				if (!routine.MoveNext()) { done = true; return; }
			}
			catch (Exception e)
			{
				Debug.Log("Exception in coroutine of " + owner.GetType().Name + ": " + e);
				done = true;
				return;
			}
			waitingOn = routine.Current;
			WaitForSeconds wait = waitingOn as WaitForSeconds;
			resumeAt = wait != null ? Time.time + wait.seconds : 0;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = "";
		public static int loadedLevel { get; internal set; }
		public static bool isLoadingLevel { get; internal set; }

		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
			isLoadingLevel = true;
		}

		public static void LoadLevel(int index)
		{
			if (index >= 0 && index < Engine.SceneNames.Count) LoadLevel(Engine.SceneNames[index]);
			else Debug.Log("Level " + index + " is not in the build's scene list");
		}

		/// <summary>
		/// Only sets the flag that makes Engine.Step stop and return false, whereas Unity closes
		/// the player.
		/// </summary>
		public static void Quit() { Engine.quit = true; }
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 1/60 s, so 60 frames of Engine.Step add about one second to Time.time, whereas
		/// Unity measures each real frame.
		/// </summary>
		public static float deltaTime { get { return 1f / 60; } }
		public static float time { get; internal set; }
	}

	public static class Screen
	{
		public static int width { get; set; } = 480;
		public static int height { get; set; } = 320;
		public static bool fullScreen { get; set; }
		public static bool lockCursor { get; set; }
	}

	// Kept in a plain text file, one "key<TAB>value" a line: $PLAYERPREFS, else PlayerPrefs.txt in the working folder.
	public static class PlayerPrefs
	{
		static Dictionary<string, int> values;
		static string loadedFrom;

		static string Path { get { return Environment.GetEnvironmentVariable("PLAYERPREFS") ?? "PlayerPrefs.txt"; } }

		static Dictionary<string, int> Values()
		{
			if (values != null && loadedFrom == Path) return values;
			loadedFrom = Path;
			values = new Dictionary<string, int>();
			if (File.Exists(loadedFrom))
				foreach (string line in File.ReadAllLines(loadedFrom))
				{
					string[] kv = line.Split('\t');
					if (kv.Length == 2) values[kv[0]] = int.Parse(kv[1]);
				}
			return values;
		}

		static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in values) lines.Add(kv.Key + "\t" + kv.Value);
			File.WriteAllLines(loadedFrom, lines);
		}

		/// <summary>
		/// Each SetInt and DeleteAll rewrites the file at once, whereas Unity keeps changes in
		/// memory until PlayerPrefs.Save or the player quits; only ints are kept.
		/// </summary>
		public static void SetInt(string key, int value) { Values()[key] = value; Save(); }

		public static int GetInt(string key, int defaultValue = 0)
		{
			int v;
			return Values().TryGetValue(key, out v) ? v : defaultValue;
		}

		public static void DeleteAll() { Values().Clear(); Save(); }
	}

	public static class Debug
	{
		public static void Log(object message) { Console.WriteLine(message); }
	}

	public static class Random
	{
		static readonly System.Random random = new System.Random();
		public static int Range(int min, int max) { return random.Next(min, max); }
	}
}
