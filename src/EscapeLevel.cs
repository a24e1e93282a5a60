using UnityEngine;

public class EscapeLevel : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// The Return key goes straight back to the directions screen.
		if(Input.GetKeyDown("return"))
	        Application.LoadLevel("DirectionsScreen");

	}
}
