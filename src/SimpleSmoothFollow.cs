using UnityEngine;

[ System.Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SimpleSmoothFollow : MonoBehaviour {
	
	public Transform target;
	public float distance = 10f;
	public float height = 5f;
	public float heightDamping = 2f;
	public float rotationDamping = 3f;
	
	
	/// <summary>
	/// Runs in LateUpdate so it reads the target after the target has moved this frame.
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
		// Only yaw and height lag behind. The x-z offset is rebuilt from the target's position
		// every frame.
		transform.position -= currentRotation * Vector3.forward * distance;
		
		// Set the height of the camera
		Vector3 position = transform.position;
		// The height is replaced after the x-z offset, so the damped height wins over
		// target.position.y.
		position.y = currentHeight;
		transform.position = position;
		
		// Always look at the target
		transform.LookAt (target);
	}
}
