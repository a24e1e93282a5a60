/*
 * Moves a CharacterController with four on-screen GUITexture buttons, reading input only while
 * exactly one finger touches the screen. Up and down drive the character along its own facing
 * direction and switch between run and idle animations. Left and right spin it about the vertical
 * axis. Start places it at a scene object named PlayerSpawn, if one exists.
 */
using UnityEngine;

[System.Serializable]
public class DPAD : MonoBehaviour
{
	public GUITexture upButton;
	public GUITexture downButton;
	public GUITexture leftButton;
	public GUITexture rightButton;
	public GameObject player;
	
	private Transform thisTransform;
	private CharacterController character;
	public float forwardSpeed = 4;
	public float rotationSpeed = 4f;
	
	private Vector3 cameraVelocity;
	private Vector3 velocity;
	public float zVel; 
	
	public virtual void Start()
	{
		player.animation.wrapMode = WrapMode.Loop;
		
		thisTransform = (Transform) GetComponent (typeof(Transform));
		character = (CharacterController) GetComponent (typeof(CharacterController));
		
		// If no PlayerSpawn object exists, the character keeps its position in the scene.
		GameObject spawn = GameObject.Find("PlayerSpawn");
		if(spawn)
			thisTransform.position = spawn.transform.position;	
	}
	
	
	public virtual void Update()
	{
	
		int touchCount = Input.touchCount;
		
		// With no touches, or with two or more, nothing moves and no animation changes.
		if(touchCount == 1)
		{	
			Touch touch = Input.GetTouch(0);
			
			if(upButton.HitTest(touch.position) || downButton.HitTest(touch.position))
			{ 
				// The down button runs backwards. The direction is flattened and normalised, so only
				// zVel's sign matters. A zVel of 0 gives a zero vector, and the character only falls.
				Vector3 direction = thisTransform.TransformDirection(new Vector3 (0, 0, upButton.HitTest(touch.position) ? zVel : -zVel));
				
				direction.y = 0;
            	direction.Normalize();
				
				// After normalising, any nonzero direction passes at least one of these four
				// checks, so RunPlayer plays; only a zero vector cross-fades to idle.
				if(direction.x > 0)
					player.animation.Play("RunPlayer");
				else if(direction == Vector3.zero)
					player.animation.CrossFade("idle");
				
				if(direction.z > 0)
					player.animation.Play("RunPlayer");
				else if(direction == Vector3.zero)
					player.animation.CrossFade("idle");
				
				
				if(-direction.x > 0)
					player.animation.Play("RunPlayer");
				else if(direction == Vector3.zero)
					player.animation.CrossFade("idle");
				
				if(-direction.z > 0)
					player.animation.Play("RunPlayer");
				else if(direction == Vector3.zero)
					player.animation.CrossFade("idle");
				
					// The step is scaled by forwardSpeed, then velocity and gravity are added, and
					// the sum becomes a per-frame displacement via Time.deltaTime. This class
					// never assigns velocity, so it stays zero.
					direction *= forwardSpeed;
					direction += velocity;
					direction += Physics.gravity;
					direction *= Time.deltaTime;
					
					character.Move(direction);
			}
			
			// Left and right are tested independently of up and down, so one touch over
			// overlapping buttons can move and turn in the same frame. rotationSpeed is in degrees
			// per second.
			if(leftButton.HitTest(touch.position))
			{
				Vector3 rotationDirection = new Vector3(0, -1, 0);
				thisTransform.Rotate(rotationDirection * Time.deltaTime * rotationSpeed);
			}
			if(rightButton.HitTest(touch.position))
			{
				Vector3 rotationDirection = new Vector3(0, 1, 0);
				thisTransform.Rotate(rotationDirection * Time.deltaTime * rotationSpeed);
			}
		}
		
		
		
	}
}
