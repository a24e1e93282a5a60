/*
 * Stops this object's animation when Fire1 is pressed and queues the Take 001 clip when Fire1 is
 * released.
 */
using UnityEngine;

[System.Serializable]
public class StopGaugeII : MonoBehaviour
{
	public GameObject gaugeCollider;
	public FireII startThrowing;
	public HandAnimation startAnim;

	public GameObject stopTHIS;
	
	
	void Update(){
		StopAnim();
		PlayAnim();
	}
	
	void StopAnim(){
		if(Input.GetButtonDown("Fire1")){
			animation.Stop();
		}
		
	}
	
	void PlayAnim(){
		if(Input.GetButtonUp("Fire1")){
			// CompleteOthers waits for any clip still playing to finish before Take 001 starts.
			animation.PlayQueued("Take 001", QueueMode.CompleteOthers);
		}
		
	}
	
	
}
