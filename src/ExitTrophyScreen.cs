using UnityEngine;

public class ExitTrophyScreen : MonoBehaviour {


	

	// Update is called once per frame
	void Update () {
		
	}
}
