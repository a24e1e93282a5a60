using UnityEngine;

/// <summary>
/// Game options: music on or off, and the hard difficulty for the defenders.
/// </summary>
public class Options : MonoBehaviour {

	public static bool turnOffon = true;
	public static bool isButtonHardPressed;
}
