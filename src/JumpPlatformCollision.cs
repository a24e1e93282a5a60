using UnityEngine;

/// <summary>
/// Obstacle the carrier must not trip over: touching it fails the obstacles wave.
/// </summary>
public class JumpPlatformCollision : MonoBehaviour {

	public static bool tripped;

	void Awake () {
		tripped = false;
	}

	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.tag == "Player")
			tripped = true;
	}
}
