using UnityEngine;

public class FadeCamera : MonoBehaviour {

	public GameObject camera;
	// Update is called once per frame
	void Update () {
	GameObject newCam= GameObject.Find("camera");
		if(Application.loadedLevel==1)
		{
			
		}
		
	}
}
