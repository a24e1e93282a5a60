/*
 * Plays the fall-back animation when an OpposingPlayer-tagged collider enters this trigger.
 */
using UnityEngine;

public class FallBackSak : MonoBehaviour {

	public GameObject footballPlayer;
	
	void OnTriggerEnter(Collider  Hit ){
		if(Hit.gameObject.tag=="OpposingPlayer")
		{
			footballPlayer.animation.CrossFade("FallBack");
		}
	}
}
