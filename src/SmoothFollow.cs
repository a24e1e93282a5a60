using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[ System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour {
	
	public Transform target;
	public float distance = 10f;
	public float height = 5f;
	public float heightDamping = 2f;
	public float rotationDamping = 3f;
	public ShakeTheCamera camShake;
	public float startingShakeDistance = 0.8f; 
	public float decreasePercentage = 0.5f;
	public float shakeSpeed = 55;
	public int numberOfShakes = 3;
	public Camera cam;
	private bool isShaking;
	
	/// <summary>
	/// Same follow as SimpleSmoothFollow, plus a LeftControl-triggered shake of cam.
	/// </summary>
	void LateUpdate () {
		// Early out if we don't have a target
		if (!target)
			return;
			
		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + height;
		
		var currentRotationAngle = transform.eulerAngles.y;
		var currentHeight = transform.position.y;
		
		// Damp the rotation around the y-axis
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping * Time.deltaTime);
		
		// Damp the height
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping * Time.deltaTime);
		
		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target
		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;
		// The shake is started after the x-z placement but moves only cam's local x, not this
		// transform.
		if (Input.GetKeyDown(KeyCode.LeftControl)) StartCoroutine(CameraShake());
		
		// Set the height of the camera
		Vector3 position = transform.position;
		position.y = currentHeight;
		transform.position = position;
		
		
		
		// Always look at the target
		transform.LookAt (target);
	}
	/// <summary>
	/// Sways cam's local x along a sine wave, one full cycle per shake. Each cycle shrinks the
	/// amplitude by decreasePercentage. A shake asked for while one runs is skipped, so the rest
	/// position is never taken from a swayed camera.
	/// </summary>
	public IEnumerator CameraShake()
{
	if (isShaking) yield break;
	isShaking = true;
	//starts a timer
	var hitTime = Time.time;
	//the starting position
	var originalPosition = cam.transform.localPosition.x; //saved for resetting the position
	var shake = numberOfShakes;
	var shakeDistance = startingShakeDistance;
	while (shake != 0){//shakes for a certain duration
// With shakeSpeed 55, a 2π cycle lasts about 0.114 s.
var timer = (Time.time - hitTime) * shakeSpeed;//animates the sin wave by the timers value

Vector3 shakePosition = cam.transform.localPosition;
shakePosition.x = originalPosition +Mathf.Sin(timer)* shakeDistance; //the height value of the sin wave which is multiplied by the intensity
cam.transform.localPosition = shakePosition;
//once the 2Pi wave ends
if (timer > (Mathf.PI *2)){
	hitTime = Time.time;
	// With the defaults, the amplitude goes 0.8, 0.4, 0.2 over the three cycles.
	shakeDistance*=decreasePercentage;
	shake-=1;//lower the shake
}

//run the next frame
yield return null;
}
	// If numberOfShakes is 0 the loop is skipped and only this reset runs.
	Vector3 resetPosition = cam.transform.localPosition;
	resetPosition.x=originalPosition;
	cam.transform.localPosition = resetPosition;
	isShaking = false;
}
}
