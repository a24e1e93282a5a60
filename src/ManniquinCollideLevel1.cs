using UnityEngine;

/// <summary>
/// Dummy the carrier must not run into: touching it fails the obstacles wave.
/// </summary>
public class ManniquinCollideLevel1 : MonoBehaviour {

	public static int score;

	void Awake () {
		score = 0;
	}

	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.tag == "Player")
			score = 1;
	}
}
