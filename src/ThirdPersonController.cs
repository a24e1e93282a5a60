/*
 * Moves a character controller forward or back with the vertical axis and turns it with the
 * horizontal axis. While grounded it picks Run, reversed Run or idle.
 */
using UnityEngine;

[System.Serializable]
public class ThirdPersonController : MonoBehaviour
{
	private float walkSpeed;
	private float gravity;
	
	private Vector3 moveDirection;
	
	private CharacterController charController;
	
	public ThirdPersonController()
	{
		walkSpeed = 1f;
		gravity = 100f;
		moveDirection = Vector3.zero;
	}
	
	// Use this for initialization
	public virtual void  Start()
	{
		charController = (CharacterController)GetComponent(typeof(CharacterController));
		animation.wrapMode = WrapMode.Loop;
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
		// Without braces, the else branches belong to the inner if, so while airborne neither the
		// clip nor walkSpeed changes.
		if (charController.isGrounded == true)
			if (Input.GetAxis("Vertical") > 0.1f)	
		{
			animation["Run"].speed = 1f;
			animation.CrossFade("Run");
			walkSpeed=5;
		}	
			else if (Input.GetAxis("Vertical") < -0.1f)
			{
			animation["Run"].speed = -1f;
			animation.CrossFade("Run");
			walkSpeed=1;
			}
			else
			{
			animation.CrossFade("idle");
			}
		if (Input.GetAxis("Horizontal") != 0 && Input.GetAxis("Vertical") == 0)
		animation.CrossFade("Run");
		
		Vector3 angles = transform.eulerAngles;
		angles.y += Input.GetAxis("Horizontal");
		transform.eulerAngles = angles;
		
		moveDirection = new Vector3(0,0,Input.GetAxis("Vertical"));
		
		moveDirection = transform.TransformDirection(moveDirection);
	
		// With gravity 100 and a frame of 0.02 seconds, y drops by 2 here. Move then scales it
		// again: 2 × 0.02 × 5 gives 0.2 units down at run speed.
		moveDirection.y -= gravity * Time.deltaTime;
		
		charController.Move (moveDirection * Time.deltaTime * walkSpeed);
	}
}
