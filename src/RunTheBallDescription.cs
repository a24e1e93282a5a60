using UnityEngine;

/// <summary>
/// Difficulty chosen for the run-the-ball challenge, read by the wave scripts.
/// </summary>
public class RunTheBallDescription : MonoBehaviour {

	public static bool chosenLevel;
	public static bool easyMetal;
	public static bool hardMetal;
}
