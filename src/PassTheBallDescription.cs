using UnityEngine;

/// <summary>
/// Whether this drill's description is the one chosen; the challenge menus clear it.
/// </summary>
public class PassTheBallDescription : MonoBehaviour {

	public static bool chosenLevel;
}
