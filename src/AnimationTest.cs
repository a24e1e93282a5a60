/*
 * Drives the player's animation clips, turbo run speed, camera zoom and sound objects from CFInput
 * keys and the first screen touch. Start sets each clip's layer, wrap mode and speed, then raises
 * the static isReady flag. Once ready, Update picks run or idle clips from the static
 * ChallengeSelect modes. It applies turbo only while the turbo flag, toggled by BoostTimer, is
 * set, and steps the camera's field of view toward cameraSpeed. Static touchdown and sacked flags
 * from other classes block turbo, and inside the touch block they destroy the breathing sound
 * object. Leap and leapKeyboard, called from Update while ready, play the Hurdle clip.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AnimationTest : MonoBehaviour
{
	private Vector3 moveDirection = Vector3.zero;
	private float speed = 1000;
	public float spinSpeed = 500;
	public float spinSpeed2 = 500;
	private float playerSpeed = 6.0f;
	public GameObject playerObject;
	public CharacterController IPlayer;
	public SmoothFollow cameraShake;
	public GameObject grassSound;
	public GameObject breathingSound;
	/// <summary>
	/// Target camera field of view in degrees; each ready frame resets it to 60, and turbo lowers
	/// it to 45.
	/// </summary>
	public int cameraSpeed = 60;
	public Camera playerCamera;
	public GUITexture turboButton;
	public GUITexture spinLeftButton;
	public GUITexture spinRightButton;
	public GUITexture jukeLeftButton;
	public GUITexture jukeRightButton;
	public GUITexture hurdleButton;
	public GUITexture truckButton;

	public bool turbo = true;

	private GameObject player;
	public CharacterController grounded;
	/// <summary>
	/// Static so other classes can read it; Start sets it, and while it is false Update only
	/// crossfades to Idle.
	/// </summary>
	public static bool isReady;
	private bool boostTime;
	/// <summary>
	/// Set by a hurdle touch or Space, and cleared in Leap and leapKeyboard whenever Hurdle is not
	/// playing.
	/// </summary>
	public bool canHurdle;

	private Touch touch;

	public Camera cam1;
	public Camera cam2;


	public void Start()
	{
		// grounded comes from the object found by this name, not from IPlayer; Find returns null
		// when no such object exists, and the GetComponent call would then throw.
		player = GameObject.Find("NewFBPlayer");
		grounded = (CharacterController)player.GetComponent(typeof(CharacterController));

		playerObject.animation["Run"].layer = 2;
		playerObject.animation["Idle"].layer = 2;
		playerObject.animation["IdleNoBall"].layer = 2;
		// Hurdle sits on layer 3, above the layer-2 clips, so while it plays it takes priority
		// over run and idle crossfades; WrapMode.Once stops it after one pass.
		playerObject.animation["Hurdle"].layer = 3;
		playerObject.animation["TRUCK"].layer = 2;
		playerObject.animation["JUKELeft"].layer = 2;
		playerObject.animation["JUKERight"].layer = 2;
		
		playerObject.animation["Run"].wrapMode = WrapMode.Loop;
		playerObject.animation["Idle"].wrapMode = WrapMode.Loop;
		playerObject.animation["IdleNoBall"].wrapMode = WrapMode.Loop;
		playerObject.animation["Hurdle"].wrapMode = WrapMode.Once;
		playerObject.animation["TRUCK"].wrapMode = WrapMode.Loop;
		playerObject.animation["JUKELeft"].wrapMode = WrapMode.Loop;
		playerObject.animation["JUKERight"].wrapMode = WrapMode.Loop;

		playerObject.animation["Run"].speed = 1.3f;
		playerObject.animation["Hurdle"].speed = 1.3f;

		playerObject.animation["JUKELeft"].speed = 1.3f;
		playerObject.animation["JUKERight"].speed = 1.3f;
		
		playerObject.animation["Running"].speed = 1.3f;
		playerObject.animation["Running"].layer = 2;
		playerObject.animation["Running"].wrapMode = WrapMode.Loop;

		playerObject.animation["RunningNoBall"].speed = 1.3f;
		playerObject.animation["RunningNoBall"].layer = 2;
		playerObject.animation["RunningNoBall"].wrapMode = WrapMode.Loop;
		// The carrier is ready when its wave starts.
		isReady = true;

	}

	/// <summary>
	/// Each run sets turbo 3 seconds after starting and clears it 4 seconds later; Update starts a
	/// new run every frame B is up, so many runs overlap and their writes interleave.
	/// </summary>
	public IEnumerator BoostTimer()
		{
		yield return new WaitForSeconds(3);
		turbo = true;
		yield return new WaitForSeconds(4);
		turbo = false;

		}

public void Update ()
{
	if(!CFInput.GetKey(KeyCode.B))
		StartCoroutine(BoostTimer());

	if(!isReady)
		playerObject.animation.CrossFade("Idle");
	
	if(isReady == true)
	{
		if(CFInput.GetAxis("Vertical") != 0 || CFInput.GetAxis ("Horizontal") != 0)
		{
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			
			if(ChallengeSelect.runTheBallselected || ChallengeSelect.ObsticlesChallenge)
				playerObject.animation.CrossFade("Running");
			else if(ChallengeSelect.catchTheRunningback)
				playerObject.animation.CrossFade("RunningNoBall");
		
			grassSound.active = true;
		}
		else
		{
			if(ChallengeSelect.runTheBallselected || ChallengeSelect.ObsticlesChallenge)
				playerObject.animation.CrossFade("Idle");
			else if(ChallengeSelect.catchTheRunningback)
				playerObject.animation.CrossFade("IdleNoBall");
			
			grassSound.active = false;
		}
		
		// This comes after the run/idle choice above, so holding T crossfades to the truck clip
		// instead for the frame.
		if(CFInput.GetKey(KeyCode.T))
		playerObject.animation.CrossFade("TRUCK");

		// Baseline values are reset every ready frame; only the B branch below raises them to 1000
		// and 1.5.
		CharacterMotorMovement.maxForwardSpeed = 770;

		playerObject.animation["Running"].speed = 1.4f;
		playerObject.animation["RunningNoBall"].speed = 1.4f;

		cameraSpeed = 60;

		if(turbo)
		{
			// During a touchdown or any sack, no boost applies and the view only widens back
			// toward 60.
			if(TouchDown1.isTouchDown || TackleTruckPlayer.sacked || cm.sacked || TacklePlayerBehind.sacked)
			{
				cameraSpeed = 60;
				breathingSound.active = false;
								
				if(playerCamera.fieldOfView < cameraSpeed)
				{
					playerCamera.fieldOfView +=  1;
				}
			}
			else if(TouchDown3.istouchdown)
			{

			}
			else
			{
				if(CFInput.GetKey(KeyCode.B))
				{

					CharacterMotorMovement.maxForwardSpeed = 1000;

					playerObject.animation["Running"].speed = 1.5f;
					playerObject.animation["RunningNoBall"].speed = 1.5f;
				
		    		cameraSpeed = 45;

					Debug.Log(CharacterMotorMovement.maxForwardSpeed);
					breathingSound.active = true;
				}
				else if(!CFInput.GetKey(KeyCode.B))
				{
					breathingSound.active = false;
				}
				
				// The view moves one degree per frame toward cameraSpeed; from 60 with cameraSpeed
				// 45 it takes 15 frames to reach 45.
				if(playerCamera.fieldOfView < cameraSpeed)
				{
					
					 playerCamera.fieldOfView +=  1;
				}
				if(playerCamera.fieldOfView > cameraSpeed)
				{
					playerCamera.fieldOfView -=  1;
				}
			
				
						}
			}
			else
			{
				breathingSound.active = false;
		}

		Leap();
		leapKeyboard();
	}

	// Only the first touch is read; the field-of-view steps here repeat those above, so a ready
	// frame with a touch and turbo can move the view three degrees.
	if(Input.touchCount > 0)
	{
		
		touch = Input.GetTouch(0);
        
        if (touch.phase == TouchPhase.Stationary) 
        {  
        	// A held, stationary touch on the hurdle button plays Hurdle only while airborne in
        	// the obstacle challenge.
        	if(hurdleButton.HitTest(touch.position) && !grounded.isGrounded && ChallengeSelect.ObsticlesChallenge == true)
            playerObject.animation.Play("Hurdle");            
        }

        if(Input.GetKey("t"))
        playerObject.animation.CrossFade("TRUCK");

		if(touch.phase != TouchPhase.Stationary)
		{
			// A new or moving touch outside the turbo button starts another BoostTimer, like
			// releasing B does above.
			if(!turboButton.HitTest(touch.position))
				StartCoroutine(BoostTimer());

		}

		if(turbo)
		{
			if(TouchDown1.isTouchDown || TackleTruckPlayer.sacked || cm.sacked || TacklePlayerBehind.sacked)
			{
				cameraSpeed = 60;
				breathingSound.active = false;
				
				if(playerCamera.fieldOfView < cameraSpeed)
				{
					
					 playerCamera.fieldOfView +=  1;
				}
			}
			else if(TouchDown3.istouchdown)
			{

			}
			else
			{
				// Touch turbo sets run clip speed 1.4, not the 1.5 used with B.
				if(touch.phase == TouchPhase.Stationary && turboButton.HitTest(touch.position))
					{
						CharacterMotorMovement.maxForwardSpeed = 1000;
						playerObject.animation["Running"].speed = 1.4f;
						playerObject.animation["RunningNoBall"].speed = 1.4f;
		
		    			cameraSpeed = 45;

		Debug.Log(CharacterMotorMovement.maxForwardSpeed);
		breathingSound.active = true;
						}
					else
					{
						breathingSound.active = false;
					}

				
				if(playerCamera.fieldOfView < cameraSpeed)
				{
					
					 playerCamera.fieldOfView +=  1;
				}
				if(playerCamera.fieldOfView > cameraSpeed)
				{
					playerCamera.fieldOfView -=  1;
				}
			
				
			}
			}
			else
			{
				breathingSound.active = false;
		}

		

	if(playerCamera.fieldOfView < cameraSpeed)
				{
					playerCamera.fieldOfView +=  1;
				}
				if(playerCamera.fieldOfView > cameraSpeed)
				{
					playerCamera.fieldOfView -=  1;
				}


		// Each of these four flags destroys breathingSound, but only on frames with a touch.
		if(TouchDown1.isTouchDown == true)
		{
			Destroy(breathingSound);
		}
		if(TacklePlayerBehind.sacked == true)
		{
			Destroy(breathingSound);
		}
		if(TackleTruckPlayer.sacked == true)
		{
			Destroy(breathingSound);
		}
		if(cm.sacked == true)
		{
			Destroy(breathingSound);
		}

		}
	}


/// <summary>
/// Clears canHurdle unless Hurdle is already playing, then sets it for any touch on the hurdle
/// button. Hurdle plays only while airborne in the obstacle challenge. leapKeyboard runs right
/// after, so a touch made while grounded is cleared there again.
/// </summary>
public virtual void Leap ()
{
	 
	if(Input.touchCount > 0)
	{
		touch = Input.GetTouch(0);

		if(!playerObject.animation.IsPlaying("Hurdle"))
		canHurdle = false;


		if(hurdleButton.HitTest(touch.position))
		canHurdle = true;

				if(!grounded.isGrounded && ChallengeSelect.ObsticlesChallenge == true && canHurdle)
			playerObject.animation.Play("Hurdle");  
	}

}
/// <summary>
/// Space plays Hurdle at once, grounded or not; while it plays canHurdle stays true, so each
/// airborne frame calls Play again.
/// </summary>
public virtual void leapKeyboard ()
{
	if(!playerObject.animation.IsPlaying("Hurdle"))
	canHurdle = false;

	if(CFInput.GetKey(KeyCode.Space))
	{
	canHurdle = true;
	playerObject.animation.Play("Hurdle");
	}

	if(!grounded.isGrounded && canHurdle)
	playerObject.animation.Play("Hurdle");
}
}
