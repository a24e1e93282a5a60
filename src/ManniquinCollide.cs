using UnityEngine;

/// <summary>
/// Hits on the dummies, cleared when a wave starts.
/// </summary>
public class ManniquinCollide : MonoBehaviour {

	public static int score;
}
