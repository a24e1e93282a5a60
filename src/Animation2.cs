/*
 * Drives a CharacterController from the Vertical and Horizontal input axes, looping the RunPlayer
 * animation while either axis is non-zero and crossfading to idle otherwise.
 */
using UnityEngine;


[System.Serializable]
public class Animation2 : MonoBehaviour
{
	
	
	private Vector3 moveDirection = Vector3.zero;
	private float speed = 6;
	private float playerSpeed = 6;
	public CharacterController footballPlayer;
	public GameObject playerObject;
	
	public void Start(){
	
		footballPlayer = GetComponent<CharacterController>();
		playerObject.animation.wrapMode = WrapMode.Loop;
	
	}
	
	public void Update(){
			
			if(Input.GetAxis("Vertical") != 0 || Input.GetAxis("Horizontal") != 0){
			playerObject.animation[ "RunPlayer"].speed = 0.8f;
			// The turn is applied per frame, not per second: a full right input adds 6 degrees
			// each frame.
			float y = transform.eulerAngles.y + Input.GetAxis("Horizontal") * playerSpeed;
			Vector3 angles = transform.eulerAngles;
			angles.y = y;
			transform.eulerAngles = angles;
		 	// Forward input is turned into world space along the current facing; full input moves
		 	// 6 units per second once Move scales it by deltaTime.
		 	moveDirection = new Vector3(0, 0, Input.GetAxis("Vertical"));
		 	moveDirection = transform.TransformDirection(moveDirection);
		 	moveDirection *= speed;
			
			playerObject.animation.CrossFade( "RunPlayer");
			playerObject.animation[ "RunPlayer"].wrapMode = WrapMode.Loop;
			footballPlayer.Move(moveDirection * Time.deltaTime);
			
			}
			
			else	
			playerObject.animation.CrossFade( "idle");
			
	
	}
	
	
	
	
	
	
}
