/*
 * Each frame moves this object onto targetTransform's position and, when faceForward is set, turns
 * it to face the target's forward direction.
 */
using UnityEngine;
[System.Serializable]
public class FollowTransform : MonoBehaviour{
	
	public Transform	targetTransform;
	public bool		faceForward;

	Transform thisTransform;
	
	
	void  Start (){
	thisTransform = transform;
	}

	// Update is called once per frame
	void  Update (){
	
		thisTransform.position = targetTransform.position;
		
		if(faceForward)
			thisTransform.forward = targetTransform.forward;
	}
}
