using UnityEngine;
using System.Collections;

public class DropBall : MonoBehaviour {

	public BoxCollider colliderBox;

	public GameObject football;

	public float forceValue = 10;

	public void Update () {
		StartCoroutine(DropFootball());
	}

	public IEnumerator DropFootball ()
	{
		if(TouchDown1.isTouchDown){
	    	
			// The drop waits one second after TouchDown1.isTouchDown becomes true. Update stops
			// here, so the ball is dropped once.
			enabled = false;
			yield return new WaitForSeconds(1);
			
			// Unparenting lets the ball fall on its own instead of following its holder.
			football.transform.parent = null;
			football.rigidbody.isKinematic = false;	
			football.rigidbody.useGravity = true;
			colliderBox.isTrigger = false;
			
			football.rigidbody.AddForce(-Vector3.up*forceValue);
			// Physics.gravity is global, and nothing here resets it. It affects every rigidbody in
			// later scenes.
			Physics.gravity = new Vector3(0, -1000, 0);  
			
		}
		
	}
}
