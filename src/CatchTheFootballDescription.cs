using UnityEngine;

/// <summary>
/// Whether this drill's description is the one chosen; the challenge menus clear it.
/// </summary>
public class CatchTheFootballDescription : MonoBehaviour {

	public static bool chosenLevel;
}
