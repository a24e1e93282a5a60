using UnityEngine;

public class SpeedTest : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// Each Fire1 press overwrites the static speed with 100, whatever it held before.
		if(Input.GetButtonDown("Fire1")){
			Fire.speed = 100;
		}
	}
}
