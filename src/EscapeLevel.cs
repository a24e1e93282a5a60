using UnityEngine;

public class EscapeLevel : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		// The Escape key goes straight back to the directions screen.
		if(Input.GetKeyDown("escape"))
	        Application.LoadLevel("DirectionsScreen");

	}
}
