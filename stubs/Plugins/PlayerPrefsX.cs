// Stand-in for the outside asset script PlayerPrefsX, written from this project's calls: a bool kept as 1/0 in PlayerPrefs.
using UnityEngine;

public class PlayerPrefsX
{
	public static void SetBool(string name, bool value) { PlayerPrefs.SetInt(name, value ? 1 : 0); }
	public static bool GetBool(string name) { return PlayerPrefs.GetInt(name, 0) == 1; }
}
