using UnityEngine;

/// <summary>
/// RequireComponent makes Unity add a CharacterMotor, so the cast in Awake always finds one.
/// </summary>
[RequireComponent(typeof (CharacterMotor))]
[AddComponentMenu("Character/FPS Input Controller")]

public class CharacterEngine : MonoBehaviour {

private CharacterMotor motor;
public GameObject Character;
public GameObject theManniquin;
public CharacterController footballPlayer;
public int PlayerSpeed = 2;
static public int pointShaven = 1;
public GUITexture hurdleButton;
public float playerTurn = 2;


// Use this for initialization
public void  Awake (){
		// Loop makes the crossfaded clips, such as Idle, repeat instead of stopping after one
		// pass.
		Character.animation.wrapMode = WrapMode.Loop;
		motor = (CharacterMotor)GetComponent(typeof(CharacterMotor));
		footballPlayer = (CharacterController)GetComponent(typeof(CharacterController));
}


// Update is called once per frame
public void  Update (){
		// No movement, jump or turning is read until AnimationTest.isReady is set.
		if (AnimationTest.isReady) {
            	
		// Get the input vector from keyboard or analog stick
		Vector3 directionVector = new Vector3(0, 0, CFInput.GetAxis("Vertical"));
		
		if (directionVector != Vector3.zero) {
			// Get the length of the directon vector and then normalize it
			// Dividing by the length is cheaper than normalizing when we already have the length anyway
			float directionLength = directionVector.magnitude;
			// Only z is non-zero, so dividing by the length leaves a unit vector. An axis of 0.5
			// becomes a speed of 0.25 after squaring.
			directionVector = directionVector / directionLength;
			
			// Make sure the length is no bigger than 1
			directionLength = Mathf.Min(1, directionLength);
			
			// Make the input vector more sensitive towards the extremes and less sensitive in the middle
			// This makes it easier to control slow speeds when using analog sticks
			directionLength = directionLength * directionLength;
			
			// Multiply the normalized direction vector by the modified length
			directionVector = directionVector * directionLength;
		}
		// Apply the direction to the CharacterMotor
		motor.inputMoveDirection = transform.rotation * directionVector;
		motor.inputJump = CFInput.GetKey(KeyCode.Space);
		
		
		
		// Any touch overrides the Space key for this frame, and a touch outside hurdleButton
		// clears the jump.
		if (Input.touchCount > 0)
				{
				Touch t = Input.GetTouch(0);
				// The _button is reference to texture object
				motor.inputJump = hurdleButton.HitTest(t.position);
				}
		
	

		//Animate my character
		AnimateCharacter();
		
		}
	}
	//Animate my character
		public void AnimateCharacter () {
		if (Input.GetAxis("Vertical") != 0) {
			
			// If key is released, idle animate my character
		}else{
			Character.animation.CrossFade("Idle");
		}
		
		//player input keys for controlling character
		float inputKey = CFInput.GetAxis("Horizontal") * playerTurn;
		
		//Allow player to manouver according to their keyboard inputs
		inputKey *= Time.deltaTime;
		// With the axis at 1 and playerTurn 2, the character turns 2 degrees per second.
		transform.Rotate(0, inputKey, 0);
		
		}
	
		public void OnControllerColliderHit(ControllerColliderHit Hit) {
				//When this collider hits an object named manniquin TAKE 1 off the multiplier and when you touch a manniquin, animate it dissapearing
				if(Hit.gameObject.name == "manniquinn(Clone)")
				{
					theManniquin.animation.Play();
				pointShaven--;
				
				 }
				    //When the multiplyer hits 0 you get disquafiled because all the manniquins were shaven off your body
				 if(pointShaven == 0)
				 Application.LoadLevel(9);
				
			}
}
