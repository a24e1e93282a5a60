using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty scene and its own PlayerPrefs file, and builds the objects its scene would hold.
public abstract class Scene : IDisposable
{
	readonly string prefs = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");

	protected Scene()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS", prefs);
		Restart();
		Engine.Scenes.Clear();
	}

	public void Dispose() { File.Delete(prefs); }

	// An object as a scene holds it, with the parts the scripts reach for: sound, animation, renderer, collider.
	protected static GameObject Obj(string name)
	{
		GameObject go = new GameObject(name);
		go.AddComponent<AudioSource>();
		go.AddComponent<Animation>();
		go.AddComponent<Renderer>();
		go.AddComponent<BoxCollider>();
		return go;
	}

	// Adds the script with its unset inspector fields filled by blank assets and objects, then wakes it.
	protected static T Add<T>(GameObject go) where T : MonoBehaviour, new()
	{
		bool active = go.active;
		go.active = false;
		T script = go.AddComponent<T>();
		foreach (FieldInfo f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (f.GetValue(script) == null) f.SetValue(script, Blank(f.FieldType, f.Name));
		go.active = active;
		return script;
	}

	protected static T Add<T>(string name) where T : MonoBehaviour, new() { return Add<T>(Obj(name)); }

	static object Blank(Type type, string name)
	{
		if (type == typeof(GameObject)) return Obj(name);
		if (type == typeof(GUIStyle)) return new GUIStyle();
		if (typeof(UnityEngine.Object).IsAssignableFrom(type) && !typeof(Component).IsAssignableFrom(type))
			return Set((UnityEngine.Object)Activator.CreateInstance(type), name);
		if (!typeof(Component).IsAssignableFrom(type)) return null;
		// Another script is only referenced: it sits on an inactive object so it does not run.
		GameObject holder = typeof(MonoBehaviour).IsAssignableFrom(type) ? Inactive(name) : Obj(name);
		return holder.GetComponent(type) ?? typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(holder, null);
	}

	static UnityEngine.Object Set(UnityEngine.Object o, string name) { o.name = name; return o; }
	static GameObject Inactive(string name) { GameObject go = new GameObject(name); go.active = false; return go; }

	// The game's statics as its static initialisers leave them, read once before any test changes them.
	static Dictionary<FieldInfo, object> firstValues;

	// A restart of the program: the game's statics back to their first values, an empty scene; PlayerPrefs stays.
	protected static void Restart()
	{
		if (firstValues == null)
		{
			firstValues = new Dictionary<FieldInfo, object>();
			foreach (Type type in typeof(NewMainMenu).Assembly.GetTypes())
			{
				RuntimeHelpers.RunClassConstructor(type.TypeHandle);
				foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
					if (!f.IsLiteral && !f.IsInitOnly) firstValues[f] = f.GetValue(null);
			}
		}
		foreach (KeyValuePair<FieldInfo, object> first in firstValues) first.Key.SetValue(null, first.Value);
		Engine.Reset();
	}

	protected static void Press(string button, int frames = 2) { GUI.Press(button); Engine.Step(frames); }

	protected static void Load(string scene) { Application.LoadLevel(scene); Engine.Step(); }
}
