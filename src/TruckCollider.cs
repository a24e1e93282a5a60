/*
 * Enables the truck collider only during frames when the player's TRUCK animation is playing, and
 * disables it otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class TruckCollider : MonoBehaviour
{
	public GameObject playerObject;
	public BoxCollider truckCollider;
	
	public void Update(){
		if(playerObject.animation.IsPlaying("TRUCK")){
			truckCollider.collider.enabled = true;
		} else {
			truckCollider.collider.enabled = false;
		}
		
	}
}
