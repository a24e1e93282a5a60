/*
 * Lets the player switch among a regular, an overhead and a first-person camera, using an
 * on-screen button drawn in OnGUI or the C key read in Update, and moves the player's
 * CharacterController sideways for jukes and spins. The view state lives in the toggleCamera and
 * toggleFirstPersonCamera flags, and regCamera gates the button's way back to the regular view.
 * After the key handling each frame, ChallengeSelect challenge flags and TouchDown1.isTouchDown
 * override that state. Every juke and spin plays a clip on playerObject and then moves the
 * controller with the same displacement recipe. Start must run first, because it caches the
 * Transform and CharacterController that those moves use.
 */
using UnityEngine;


[System.Serializable]
public class SwitchCamera : MonoBehaviour
{
    public GUISkin customFont;
    /// <summary>
    /// With toggleFirstPersonCamera this encodes the view: (true, false) is regular, (false, true)
    /// is overhead, and (false, false) is first person, or overhead once Update has cleared the
    /// second flag in the obstacle or catch challenges.
    /// </summary>
    public bool toggleCamera = false;

    public Camera regularCamera;
    public Camera upTopCamera;

    public GUITexture jukeLeftButton;
    public GUITexture jukeRightButton;
    public GUITexture spinRightButton;
    public GUITexture spinLeftButton;
    public GUITexture truckButton;

    public float spinSpeed = 500;
    public float spinSpeed2 = 500;

    private CharacterController character;
   
    public float forwardSpeed = 4;
    /// <summary>
    /// Added to every sideways step, but nothing in this class assigns it, so it stays zero.
    /// </summary>
    Vector3 velocity;
    /// <summary>
    /// Only the sign matters for direction, because the step is normalised afterwards; a zero value
    /// normalises to a zero vector, leaving only gravity in the step.
    /// </summary>
    public float xVel;
    private Transform thisTransform;

    public GameObject playerObject;
    /// <summary>
    /// Reference resolution that button rectangles are laid out in; OnGUI scales from it to the
    /// real screen.
    /// </summary>
    public float originalWidth  = 480f;  
    public float originalHeight = 320f; 
    private Vector3 scale;

    public Camera firstPersonCamera;
    public bool toggleFirstPersonCamera = false;
    public Renderer switchToPlayer;
    public Renderer switchToFaceMask;
   
    [System.NonSerialized]
    public static bool FPCameraSwitch;
   
    /// <summary>
    /// Spin latches: a press sets them and they stay true, moving the player every frame, until the
    /// spin clip stops playing.
    /// </summary>
    private bool canSpinR;
    private bool canSpinL;
    private bool canJukeL;
    private bool canJukeR;
    
    /// <summary>
    /// Only the button path checks this flag; it must be true for a click to return from overhead
    /// or first person to the regular view.
    /// </summary>
    private bool regCamera = false;
    private Touch touch;

	// Use this for initialization
	public virtual void  Start(){
		// A static keeps its value across scene loads, so it is reset here along with the starting
		// regular view.
		FPCameraSwitch = false;
        regularCamera.enabled = true;
        firstPersonCamera.enabled = false;
        switchToFaceMask.enabled = false;
        toggleCamera = true;
        toggleFirstPersonCamera = false;

        thisTransform = GetComponent(typeof(Transform)) as Transform;
        character = GetComponent(typeof(CharacterController)) as CharacterController;

        // In legacy Animation a higher layer takes priority, so JUKELeft on layer 3 overrides
        // truck and spin clips on layer 2; WrapMode.Once lets the spin clips end, which is what
        // releases canSpinR and canSpinL.
        playerObject.animation["TRUCK"].layer = 2;
        playerObject.animation["TRUCK"].wrapMode = WrapMode.Loop;
        playerObject.animation["SPINL"].layer = 2;
        playerObject.animation["SPINR"].layer = 2;
        playerObject.animation["SPINR"].wrapMode = WrapMode.Once;
        playerObject.animation["SPINL"].wrapMode = WrapMode.Once;
        playerObject.animation["JUKELeft"].wrapMode = WrapMode.Once;
        playerObject.animation["JUKELeft"].layer = 3;


	}

    public virtual void OnGUI()
    {
        // Example: a 960 by 640 screen gives scale (2, 2, 1), so the button at (20, 45) sized 100
        // by 50 is drawn at (40, 90) sized 200 by 100.
        scale.x = Screen.width / originalWidth;
        scale.y = Screen.height / originalHeight;
        scale.z = 1;
        // The matrix is saved so it can be restored at the end and other GUI code is not drawn
        // with this scale.
        Matrix4x4 svMat = GUI.matrix; 
           GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale); 

           GUI.skin = customFont;//changes skin to our custom font        

//--------------------------------------------------------------FPS & Normal Camera Toggle
            if (GUI.Button(new Rect(20, 45, 100, 50), "SWITCH VIEW"))//IF THE BUTTON IS CLICKED
           if (toggleCamera != true && toggleFirstPersonCamera != true && regCamera==true)
	        {
                // Taken only when both flags are false and regCamera is set, which makes the
                // button cycle end back at the regular view.
                regCamera = false;
	            upTopCamera.enabled = false;
		        regularCamera.enabled = true;
		        toggleCamera = true;
		        firstPersonCamera.enabled = false;
		        toggleFirstPersonCamera = false;
                switchToFaceMask.enabled = false;
		        switchToPlayer.enabled = true;
		        FPCameraSwitch = false;
	   
	         }
	         else if(toggleCamera == true && toggleFirstPersonCamera != true) 
	         {
                // From the regular view a click always moves to the overhead camera.
                upTopCamera.enabled = true;
		        regularCamera.enabled = false;
		        toggleCamera = false;
		        firstPersonCamera.enabled = false;
		        toggleFirstPersonCamera = true;
                switchToFaceMask.enabled = false;
		        switchToPlayer.enabled = true;
		        FPCameraSwitch = false;

                // In these challenges Update clears toggleFirstPersonCamera every frame, so by the
                // next click both flags are false and this flag sends the click to the first
                // branch, skipping first person.
                if(ChallengeSelect.ObsticlesChallenge||ChallengeSelect.catchTheRunningback)
		            regCamera = true;
		     }
		     else if(toggleCamera != true && toggleFirstPersonCamera == true && ChallengeSelect.runTheBallselected == true)
		         {
	                // First person is reachable from overhead only in the run-the-ball challenge;
	                // otherwise a click in overhead view does nothing.
	                upTopCamera.enabled = false;
		            regularCamera.enabled = false;
		            toggleCamera = false;
		            firstPersonCamera.enabled = true;
		            toggleFirstPersonCamera = false;
                    switchToFaceMask.enabled = true;
		            switchToPlayer.enabled = false; 
		            FPCameraSwitch = true;
		            // With both flags now false, this lets the next click take the first branch
		            // back to the regular view.
		            if (ChallengeSelect.runTheBallselected)
                        regCamera = true;
                 }


           GUI.matrix = svMat; 

    }

    public virtual void Update()
    {

     //-------------------------------------------------------------------------------    
        jukeLeft();
        // Jukes run before the camera and spin handling, and several moves can happen in one
        // frame; each Move call adds its own gravity term, so the steps accumulate.
        JukeRight();//--Juke Right  
        

//------SWITCH CAMERA // KEY TOGGLE
     if (Input.GetKeyUp("c") && toggleCamera != true && toggleFirstPersonCamera != true)
	        {
	         // Unlike the button, the key path does not check regCamera, so C returns to the
	         // regular view whenever both flags are false.
	         upTopCamera.enabled = false;
		     regularCamera.enabled = true;
		     toggleCamera = true;
		     firstPersonCamera.enabled = false;
		     toggleFirstPersonCamera = false;
             switchToFaceMask.enabled = false;
		     switchToPlayer.enabled = true;
		     FPCameraSwitch = false;
	         }
	         else if( Input.GetKeyUp("c") && toggleCamera == true && toggleFirstPersonCamera != true)
	         {
              upTopCamera.enabled = true;
		      regularCamera.enabled = false;
		      toggleCamera = false;
		      firstPersonCamera.enabled = false;
		      toggleFirstPersonCamera = true;
              switchToFaceMask.enabled = false;
		      switchToPlayer.enabled = true;
		      FPCameraSwitch = false;
		     }
		     else if(  Input.GetKeyUp("c") && toggleCamera != true && toggleFirstPersonCamera == true &&ChallengeSelect.runTheBallselected == true)
		         {
	              upTopCamera.enabled = false;
		          regularCamera.enabled = false;
		          toggleCamera = false;
		          firstPersonCamera.enabled = true;
		          toggleFirstPersonCamera = false;
                  switchToFaceMask.enabled = true;
		          switchToPlayer.enabled = false;
		          FPCameraSwitch = true;
		          
                 }
     // Disables stuff if necessary.
     if(ChallengeSelect.ObsticlesChallenge||ChallengeSelect.catchTheRunningback)
     {
      // Placed after the key handling so it overrides whatever C selected, every frame, while
      // these challenges are active.
      switchToPlayer.enabled = true;
	  firstPersonCamera.enabled = false;
	  toggleFirstPersonCamera = false;
      switchToFaceMask.enabled = false;
     }
     
     // A touchdown forces the regular camera on, the overhead camera off and the view flags back
     // to the regular view.
     if(TouchDown1.isTouchDown)
     {
     
      regularCamera.enabled = true;
      upTopCamera.enabled = false;
      toggleCamera = true;
	  firstPersonCamera.enabled = false;
	  toggleFirstPersonCamera = false;
      switchToFaceMask.enabled = false;
     
     }
     
        
        // spinTime is passed in but SpinRightKeyboard never reads it.
        SpinRightKeyboard(1);
        SpinLeftKeyboard();
            
	//------------touch controls-------------
	
	if(Input.touchCount > 0) 
        {
            touch = Input.GetTouch(0);
           if(AnimationTest.isReady)
           {
	          if(touch.phase == TouchPhase.Stationary && spinLeftButton.HitTest(touch.position)) 
    	      {
    	      } 
  		 	

    	      if(touch.phase == TouchPhase.Stationary && spinRightButton.HitTest(touch.position)) 
    	      {
    	      }
            }
        }
    }

    public virtual void SpinRight(int spinTime)
    {
        // Nothing happens without a touch, so a spin in progress stops moving once the finger is
        // lifted, even while the clip still plays.
        if(Input.touchCount > 0) 
        {
            touch = Input.GetTouch(0);
        

        // The latch is cleared before the press check, so a new press in the same frame still
        // starts a spin.
        if(!playerObject.animation.IsPlaying("SPINR"))
    	     canSpinR = false;

            if(touch.phase == TouchPhase.Began && spinRightButton.HitTest(touch.position)) 
             canSpinR = true;
            
            if(canSpinR == true ) 
            {
//    	      Spin animation goes here
    	       playerObject.animation.Play("SPINR");
    	
               // Example: xVel 1 facing world +z gives (1, 0, 0), scaled to (12, 0, 0) by
               // forwardSpeed 4; with default gravity and a 0.02 s frame the step is about (0.24,
               // -0.196, 0).
               Vector3 speed = thisTransform.TransformDirection(new Vector3(xVel, 0, 0));
               speed.y = 0;
               speed.Normalize(); 
               speed *= forwardSpeed * 3;
               speed += velocity;
               speed += Physics.gravity;
               speed *= Time.deltaTime;
         
               // Move applies the step with collision, so walls can shorten it.
               character.Move(speed);
            }
            
        }
    }
    
    public virtual void SpinRightKeyboard(int spinTime)
    {
        if(!playerObject.animation.IsPlaying("SPINR"))
    	     canSpinR = false;
    	
	    // The key press lasts one frame, but the latch keeps the player moving each frame until
	    // SPINR finishes.
	    if(CFInput.GetKeyDown (KeyCode.X)) 
          	     canSpinR = true;
	
	     if(canSpinR == true ) 
          {
//    	      Spin animation goes here
             playerObject.animation.Play("SPINR");
            
               Vector3 speed = thisTransform.TransformDirection(new Vector3(xVel, 0, 0));
               speed.y = 0;
               speed.Normalize(); 
               speed *= forwardSpeed * 3;
               speed += velocity;
               speed += Physics.gravity;
               speed *= Time.deltaTime;
         
               character.Move(speed);
          }
    }

    public virtual void SpinLeft()
    {
     if(Input.touchCount > 0) 
        {
            touch = Input.GetTouch(0);
           

        if(!playerObject.animation.IsPlaying("SPINL"))
    	     canSpinL = false;
    	     

            if(touch.phase == TouchPhase.Began && spinLeftButton.HitTest(touch.position)) 
            canSpinL = true;
    	     

            if(canSpinL == true ) 
            {
//    	      Spin animation goes here
    	      playerObject.animation.Play("SPINL");
    	      
               // Negating xVel mirrors the spin-right step, so the same value drives both
               // directions.
               Vector3 speed = thisTransform.TransformDirection(new Vector3(-xVel, 0, 0));
               speed.y = 0;
               speed.Normalize(); 
               speed *= forwardSpeed * 3;
               speed += velocity;
               speed += Physics.gravity;
               speed *= Time.deltaTime;
         
               character.Move(speed);
            }
        }    	
    }
    
    public virtual void SpinLeftKeyboard()
    {
        if(!playerObject.animation.IsPlaying("SPINL"))
    	     canSpinL = false;
    	
	    // Z mirrors the X handling in SpinRightKeyboard, with the SPINL clip gating the latch.
	    if(CFInput.GetKeyDown (KeyCode.Z))
	     canSpinL = true;
	    
	    if(canSpinL == true ) 
          {
//    	      Spin animation goes here
    	      playerObject.animation.Play("SPINL");
    	      
               Vector3 speed = thisTransform.TransformDirection(new Vector3(-xVel, 0, 0));
               speed.y = 0;
               speed.Normalize(); 
               speed *= forwardSpeed * 3;
               speed += velocity;
               speed += Physics.gravity;
               speed *= Time.deltaTime;
         
               character.Move(speed);
          }    	
    }
    
    public virtual void jukeLeft()
    {
	    // There is no latch here: the clip plays and the player moves only on frames where
	    // CFInput.GetKey reports V.
	    if( CFInput.GetKey (KeyCode.V))
           {
    	      playerObject.animation.Play("JUKELeft");
    	      
               Vector3 speed = thisTransform.TransformDirection(new Vector3(-xVel, 0, 0));
               speed.y = 0;
               speed.Normalize(); 
               speed *= forwardSpeed * 3;
               speed += velocity;
               speed += Physics.gravity;
               speed *= Time.deltaTime;
         
               character.Move(speed);
           } 
     	
   }

    /// <summary>
    /// Mirrors jukeLeft with the N key and +xVel.
    /// </summary>
    public virtual void JukeRight()
    {
     if(CFInput.GetKey (KeyCode.N))
   	 {       
    	    playerObject.animation.Play("JUKERight");
    	      
               Vector3 speed = thisTransform.TransformDirection(new Vector3(xVel, 0, 0));
               speed.Normalize(); 
               speed *= forwardSpeed * 3;
               speed += velocity;
               speed += Physics.gravity;
               speed *= Time.deltaTime;
         
               character.Move(speed);
       }
       
   }

	public virtual void Main(){}
}
