using UnityEngine;

/// <summary>
/// Hits on the dummies, cleared when a wave starts.
/// </summary>
public class HitTheManniquin3 : MonoBehaviour {

	public static int score;
}
