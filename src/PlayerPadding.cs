using UnityEngine;

/// <summary>
/// Whether the bought padding may still take hits; the tacklers turn it off once a sack begins.
/// </summary>
public class PlayerPadding : MonoBehaviour {

	public static bool canStartHitting;
}
