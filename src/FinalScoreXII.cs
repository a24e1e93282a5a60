/*
 * Shows the end-of-wave result screen and records which waves were passed. Update sums the five
 * static trophy flags into trophyTotal every frame and keeps tweening three screen objects toward
 * fixed positions. OnGUI lays out labels and buttons in a 480x320 design space scaled to the real
 * screen. It judges the finished wave from static flags held by other scripts: trips, mannequin
 * hits, sacks, round time and touchdown. For each wave flag set in ChooseChallenge2 it draws a
 * fail message or, on a clean touchdown, sets that wave's completion, trophy and gold flags, which
 * are static and so outlive scene loads.
 */
using UnityEngine;

[System.Serializable]
public class FinalScoreXII : MonoBehaviour
{
	 
	public GUISkin customSkinIII;
	public GUISkin customSkinII;
	public GUISkin customSkin;
	
	/// <summary>
	/// Set true when a wave qualifies while RunTheBallDescription.easyMetal is true; this class
	/// never sets it back to false, so it stays set in later scenes.
	/// </summary>
	public static bool easyGold;
	
	/// <summary>
	/// Set only when a wave qualifies with easyMetal false and hardMetal true, because the easy
	/// check is tested first.
	/// </summary>
	public static bool hardGold;

	public static int trophyTime;
	
	public float originalWidth = 480.0f;  // define here the original resolution
	public float originalHeight = 320.0f; // you used to create the GUI contents 
   /// <summary>
   /// Rebuilt at the start of every OnGUI from the current screen size; for a 960x640 screen it
   /// becomes (2, 2, 1).
   /// </summary>
   private Vector3 scale;
   
   public GameObject tryAgain;
   
   public GameObject exit;
   
   public GameObject endLevelTitle;
   
   
	/// <summary>
	/// Level1Complete to Level5Complete hold 0 or 1; a qualifying run of that wave sets 1 and
	/// nothing here clears it, so the value carries into later scenes.
	/// </summary>
	public static int Level1Complete;
   
	public static int Level2Complete;
	
	public static int Level3Complete;
	
	public static int Level4Complete;
	
	public static int Level5Complete;
   
   
   /// <summary>
   /// Trophy flags of 0 or 1, set together with the matching completion flag and summed into
   /// trophyTotal.
   /// </summary>
   public static int get1Trophie;
   public static int get2Trophie;
   public static int get3Trophie;
   public static int get4Trophie;
   public static int get5Trophie;
   
   
   /// <summary>
   /// Ranges from 0 to 5; Update recomputes it every frame, so a flag set during OnGUI shows up by
   /// the next frame.
   /// </summary>
   public static int trophyTotal;
 
   

	/// <summary>
	/// Found by name in Start; a scene object called ButtonSound with an audio source must exist,
	/// as both buttons play it.
	/// </summary>
	private GameObject buttonSound;
   
   
    public GUIStyle customStyle;
    public GUIStyle customStyle2;



	    
	
	 public void Start()
	   {
	   	buttonSound = GameObject.Find ("ButtonSound");
	   	
	   	print(JumpPlatformCollision.tripped);
	   	
	   }
 public void Update ()
   {
		

   
 	// Example: with waves 1 and 3 passed and the other flags 0, this gives 2.
 	trophyTotal = get1Trophie + get2Trophie +get3Trophie + get4Trophie +get5Trophie;
	print(trophyTotal);
	

        
       // Each MoveTo is issued every frame with the same target and a 3-second time; the Vector2
       // converts to a Vector3 with z set to 0.
       iTween.MoveTo(tryAgain,
			          new Vector2(300, 330),
			          3); 
			          
       iTween.MoveTo(exit,
			          new Vector2(350, 400),
			          3); 
			          
       iTween.MoveTo(endLevelTitle,
			          new Vector2(200, 100),
			          3); 
       

   
   }
   
	
	public void OnGUI ()
	{
	// A wave fails on a trip, a mannequin hit, a sack or the time running out, touchdown or not.
	bool failed = JumpPlatformCollision.tripped || ManniquinCollideLevel1.score == 1 || TackleTruckPlayer.sacked || TacklePlayerBehind.sacked || newTimer.roundTime <= 1;


	
	// customSkinIII styles only the loading label, which is drawn before the scaling matrix below
	// is set; the global skin then switches to customSkin.
	GUI.skin = customSkinIII;
		      //Define skin for progress bar                    
      ShowLoading ();              
		 GUI.skin = customSkin;
		 
		 
		 	   //Define skin to global GUI
		 
		scale.x = Screen.width/originalWidth; // calculate hor scale
		// The scale is not uniform: a 1024x768 screen gives x = 1024/480 ≈ 2.13 and y = 768/320 =
		// 2.4, so the layout stretches to fill the screen instead of keeping its aspect.
		scale.y = Screen.height/originalHeight; // calculate vert scale

		// Depth stays at 1 so the matrix scales only x and y.
		scale.z = 1;
		
		// Saved so it can be restored at the end of OnGUI; every Rect drawn between here and there
		// is in 480x320 design units.
		Matrix4x4 oldMatrix = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard

		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		// call GUI functions - this will display GUI in eth original size
		// scaled to the current resolution
		
		GUI.Label (new Rect(EndLevelTitle.pos1, EndLevelTitle.pos2, 500, 500), " ");
		 int xList = HitTheManniquin3.score;
		 
		
		 	
		 	 // A round time of 1 or less fails regardless of the touchdown flag, because this branch is
		 	 // tested first.
		 	 if (newTimer.roundTime <= 1)
		 	 {
		 	 
			      	 // Rects are in design units, so (250, 150) lands at (500, 300) on a 960x640
			      	 // screen.
			      	 GUI.Label (new Rect(250, 150, 500, 500),  "YOU DID NOT QUALIFY!!! ");
					      }
			      
        
 else if (TouchDown1.isTouchDown == true) 
{
	
	    
	if (newTimer.roundTime <= 1) {
      	 
      	 GUI.Label (new Rect(300, 150, 500, 500),  "YOU QUALIFIED!!! ");
      	 
      	  if(ChooseChallenge2.canRestartWave1)
      	 {
      	 	 Level1Complete =1;
      	 	 get1Trophie =1;
      	 }
      	  if(ChooseChallenge2.canRestartWave2)
      	 {
      	 	 Level2Complete =1;
      	 	 get2Trophie =1;
      	 }
      	  if(ChooseChallenge2.canRestartWave3)
      	 {
      	 	 Level3Complete =1;
      	 	 get3Trophie =1;
      	 }
      	  if(ChooseChallenge2.canRestartWave4)
      	 {
      	 	 Level4Complete =1;
      	 	 get4Trophie =1;
      	 }
      	  if(ChooseChallenge2.canRestartWave5)
      	 {
      	 	 Level5Complete =1;
      	 	 get5Trophie =1;
      	 }
      	 
		      }
      
    }
		 
		 
		
			//Define controls in the global skin      
		    
		      GUI.enabled =true ;
		      
			  
		      
		      // The button's position comes from static fields of TryAgain; a click plays the
		      // button sound and then reloads the wave.
		      if (GUI.Button (new Rect (TryAgain.pos1,TryAgain.pos2,200,50), "TRY AGAIN", customStyle))
		      {
		      	buttonSound.audio.Play();
		      	
		      	// Each set wave flag makes its own LoadLevel request in turn, so the reload
		      	// targets a single wave only when exactly one flag is set.
		      	if(ChooseChallenge2.canRestartWave1)
		      	Application.LoadLevel ("Wave1Obsticles");
		      	if(ChooseChallenge2.canRestartWave2)
		      	Application.LoadLevel ("Wave2Obsticles");
		      	if(ChooseChallenge2.canRestartWave3)
		      	Application.LoadLevel ("Wave3Obsticles");
		      	if(ChooseChallenge2.canRestartWave4)
		      	Application.LoadLevel ("Wave4Obsticles");
		      	if(ChooseChallenge2.canRestartWave5)
		      	Application.LoadLevel ("Wave5Obsticles");
		      }
		      
		        if (GUI.Button (new Rect (Exit.pos1,Exit.pos2,100,50), "EXIT", customStyle))
		      {
		      	buttonSound.audio.Play();
		      	
		      	// Leaves the result screen for the directions scene without changing any
		      	// completion or trophy flag.
		      	Application.LoadLevel ("DirectionsScreenObsticles");
		      }
		    
		

	// The per-wave checks below draw over the labels above at the same or nearby positions; a
	// pass message is drawn only when no fail check holds.
	GUI.skin = customSkinII;

		// Wave 1 fails on a trip, a mannequin hit or either kind of sack, and qualifies on a
		// touchdown without any of them, before the time runs out.
		if (ChooseChallenge2.canRestartWave1)
	{
		
		// Every fail check draws the same label at the same Rect, so when several hold, the text
		// is drawn over itself and still reads once.
		if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	      	if (ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	       if (TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
	      	 {
	      	 	GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	  
	      	  }
	      	  
				
			     // failed also covers roundTime <= 1, so a touchdown qualifies only with time
			     // above 1; for example, roundTime 12 with no trip, hit or sack qualifies, but
			     // roundTime 1 does not.
			     if (TouchDown1.isTouchDown == true && !failed)
			     	  {
			     	  	 Level1Complete =1;
			     	  	 
			     	  	 get1Trophie =1;
			     	  	 
			     	 GUI.Label (new Rect (250,150,500,500),"YOU  QUALIFIED!!! ");
			     	  	 
			     	 // The two gold flags are exclusive within one run: easyMetal takes
			     	 // precedence, and hardGold is set only when easyMetal is false.
			     	 if (RunTheBallDescription.easyMetal == true)
			     	 {
			     	 	
			     	 	 easyGold =true;
			     	 }
			     	 	
			     	  else if (RunTheBallDescription.hardMetal == true ) 
			     	  {
			     	  	   hardGold = true;
			     	  }
			     	  
			     	  }

		      
		       // Draws the fail label a second time over the one above; the touchdown branch has
		       // not qualified then.
		       if (JumpPlatformCollision.tripped == true || ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	}
	
	
	
	// Wave 2 applies the same checks as wave 1 and writes Level2Complete and get2Trophie.
	if (ChooseChallenge2.canRestartWave2)
	{
		
		if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	      	if (ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	       if (TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
	      	 {
	      	 	GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	  
	      	  }
	      	  
				
			     // This runs on every OnGUI call while the touchdown holds, so the flags are
			     // rewritten with the same values; only the first write changes anything, as they
			     // are only ever set to 1 or true.
			     if (TouchDown1.isTouchDown == true && !failed)
			     	  {
			     	  	 Level2Complete =1;
			     	  	 
			     	  	 get2Trophie =1;
			     	  	 
			     	 GUI.Label (new Rect (250,150,500,500),"YOU  QUALIFIED!!! ");
			     	  	 
			     	 if (RunTheBallDescription.easyMetal == true)
			     	 {
			     	 	
			     	 	 easyGold =true;
			     	 }
			     	 	
			     	  else if (RunTheBallDescription.hardMetal == true ) 
			     	  {
			     	  	   hardGold = true;
			     	  }
			     	  
			     	  }

		      
		       if (JumpPlatformCollision.tripped == true || ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	}
	
	
	
	// Wave 3 has no separate mannequin check; here the final trip or mannequin fail is an else of
	// the touchdown branch, so it draws only when that branch did not qualify.
	if (ChooseChallenge2.canRestartWave3)
	{
		
		if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	      
	       if (TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
	      	 {
	      	 	GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	  
	      	  }
	      	  
				
			     if (TouchDown1.isTouchDown == true && !failed)
			     	  {
			     	  	 Level3Complete =1;
			     	  	 
			     	  	 get3Trophie =1;
			     	  	 
			     	 GUI.Label (new Rect (250,150,500,500),"YOU  QUALIFIED!!! ");
			     	  	 
			     	 if (RunTheBallDescription.easyMetal == true)
			     	 {
			     	 	
			     	 	 easyGold =true;
			     	 }
			     	 	
			     	  else if (RunTheBallDescription.hardMetal == true ) 
			     	  {
			     	  	   hardGold = true;
			     	  }
			     	  
			     	  }
			     	  
			     	  else if (JumpPlatformCollision.tripped == true || ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	}
	
	
	
	// Wave 4 repeats the trip check after the sack check; both draw the same label in the same
	// place, so the screen looks as it would with one.
	if (ChooseChallenge2.canRestartWave4)
	{
		
		if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	      	if (ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	       if (TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
	      	 {
	      	 	GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	  
	      	  }
	      	  
	      	   if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
				
			     if (TouchDown1.isTouchDown == true && !failed)
			     	  {
			     	  	 Level4Complete =1;
			     	  	 
			     	  	 get4Trophie =1;
			     	  	 
			     	 GUI.Label (new Rect (250,150,500,500),"YOU  QUALIFIED!!! ");
			     	  	 
			     	 if (RunTheBallDescription.easyMetal == true)
			     	 {
			     	 	
			     	 	 easyGold =true;
			     	 }
			     	 	
			     	  else if (RunTheBallDescription.hardMetal == true ) 
			     	  {
			     	  	   hardGold = true;
			     	  }
			     	  
			     	  }

		      
		       if (JumpPlatformCollision.tripped == true || ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	}
	
	
	// Wave 5 follows the wave 1 rules with the trip check made twice; if several wave flags are
	// set, every matching block runs and draws over the same area.
	if (ChooseChallenge2.canRestartWave5)
	{
		
		if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	      	if (ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	       if (JumpPlatformCollision.tripped == true )
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	       if (TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
	      	 {
	      	 	GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	  
	      	  }
	      	  
				
			     if (TouchDown1.isTouchDown == true && !failed)
			     	  {
			     	  	 Level5Complete =1;
			     	  	 
			     	  	 get5Trophie =1;
			     	  	 
			     	 GUI.Label (new Rect (250,150,500,500),"YOU  QUALIFIED!!! ");
			     	  	 
			     	 if (RunTheBallDescription.easyMetal == true)
			     	 {
			     	 	
			     	 	 easyGold =true;
			     	 }
			     	 	
			     	  else if (RunTheBallDescription.hardMetal == true ) 
			     	  {
			     	  	   hardGold = true;
			     	  }
			     	  
			     	  }
			     	  
			     	  if (JumpPlatformCollision.tripped == true || ManniquinCollideLevel1.score == 1)
	      {
	      	 GUI.Label (new Rect (250,150,500,500),"YOU DID NOT QUALIFY!!! ");
	      	 
	      }
	      
	}

	    // draw GUI in original size by restoring old matrix
		GUI.matrix = oldMatrix;
	}

	
	
    /// <summary>
    /// The Rect here is not scaled by the matrix that OnGUI sets after this call.
    /// </summary>
    public void ShowLoading ()
    {
      //Print the Label only if we request the next level async
      if (Application.isLoadingLevel)
        GUI.Label (new Rect (50,265,375,350), "LOADING...");
	}
}
