/*
 * Shows an end-of-round results screen and records which challenge waves the player has qualified
 * on, in static flags that keep their values across scene loads. Update recomputes trophyTotal
 * from the ten per-wave trophy flags and asks iTween to move the try-again, exit and title objects
 * toward fixed targets. OnGUI draws a loading label, then scales all later layout from a 480x320
 * design size to the real screen. It judges the round from the timer, the touchdown flag and three
 * sacked flags, and marks the level, trophy and gold statics for whichever ChooseChallenge wave
 * flag is set. Its two buttons reload the matching wave scene or go to the directions screen.
 */
using System;
using UnityEngine;

[Serializable]
public class FinalScoreVIII : MonoBehaviour
{
	public GUISkin customSkinIII;
	public GUISkin customSkinII;
	public GUISkin customSkin;
	/// <summary>
	/// Design resolution that every hard-coded Rect below assumes; OnGUI divides the screen size by
	/// these, so a 960x640 screen gives a scale of 2 by 2 and a label at (300,150) lands at pixel
	/// (600,300).
	/// </summary>
	public float originalWidth = 480.0f;
	public float originalHeight = 320.0f;
	/// <summary>
	/// Rebuilt on every OnGUI pass; z stays 1 so the matrix scales only x and y.
	/// </summary>
	private Vector3 scale;
	public GameObject tryAgain;
	public GameObject exit;
	public GameObject endLevelTitle;
	public int money = 500;
	/// <summary>
	/// Per-wave completion flags, set to 1 when that wave is qualified; nothing in this class sets
	/// them back to 0.
	/// </summary>
	public static int Level1Complete;
	public static int Level2Complete;
	public static int Level3Complete;
	public static int Level4Complete;
	public static int Level5Complete;
	public static int Level6Complete;
	public static int Level7Complete;
	public static int Level8Complete;
	public static int Level9Complete;
	public static int Level10Complete;
	private GameObject buttonSound;
	/// <summary>
	/// Per-wave trophy flags, set to 1 alongside the matching LevelNComplete and summed by Update
	/// into trophyTotal.
	/// </summary>
	public static int get1Trophie;
	public static int get2Trophie;
	public static int get3Trophie;
	public static int get4Trophie;
	public static int get5Trophie;
	public static int get6Trophie;
	public static int get7Trophie;
	public static int get8Trophie;
	public static int get9Trophie;
	public static int get10Trophie;
	public static int trophyTotal;
	/// <summary>
	/// Only read in this class, by the Debug.Log calls in the wave 4 to 10 blocks.
	/// </summary>
	public static int trophyTime;
	/// <summary>
	/// Set true on qualification, with easyGold winning when both RunTheBallDescription medal flags
	/// are true; this class never sets either back to false.
	/// </summary>
	public static bool easyGold;
	public static bool hardGold;
	public GUIStyle customStyle;
	public GUIStyle customStyle2;
	/// <summary>
	/// Precondition: the scene must hold an active object named ButtonSound, since GameObject.Find
	/// returns null otherwise and both button handlers call audio.Play on it.
	/// </summary>
	public virtual void  Start ()
	{
		buttonSound = GameObject.Find("ButtonSound");
	}
	
	public virtual void  Update (){
		// Recomputed every frame, so it follows changes made in OnGUI one frame later; with each
		// flag at 0 or 1 the total runs from 0 to 10, e.g. waves 1 and 3 qualified gives 2.
		trophyTotal = get1Trophie + get2Trophie + get3Trophie + get4Trophie + get5Trophie + get6Trophie + get7Trophie + get8Trophie + get9Trophie + get10Trophie;
 		// Requested every frame with a 3 second duration; the Vector2 target converts to a Vector3
 		// with z set to 0.
 		iTween.MoveTo(tryAgain, new Vector2(300 , 330), 3);
		iTween.MoveTo(exit, new Vector2(350 , 400), 3);
		iTween.MoveTo(endLevelTitle, new Vector2(200 , 100), 3);
	}

	public virtual void  OnGUI (){
		// customSkinIII is in effect only for ShowLoading, which runs before the matrix swap, so
		// the loading label is placed in raw screen pixels rather than in 480x320 units.
		GUI.skin = customSkinIII;
		ShowLoading();
		GUI.skin = customSkin;
		scale.x = Screen.width/originalWidth; 
        scale.y = Screen.height/originalHeight;
        scale.z = 1;
        // Saved so that the restore at the end of OnGUI hands the unscaled matrix back to any
        // other OnGUI code; no return lies between the two, so the restore always runs.
        Matrix4x4 svMat = GUI.matrix; // save current matrix
        // substitute matrix - only scale is altered from standard
        GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);

		// With empty text this draws only whatever background the current skin's label style
		// gives, at the position held in EndLevelTitle.
		GUI.Label(new Rect ((EndLevelTitle.pos1),(EndLevelTitle.pos2),500,500),string.Empty);

		int score = HitTheManniquin3.score;

		// GUI.enabled is shared IMGUI state, so forcing it true keeps the buttons below clickable
		// even if earlier GUI code left it false.
		GUI.enabled = true;

		// The timer is checked first, so it overrides a touchdown here: with roundTime at 1 or
		// below the result is not qualified even if isTouchDown is true.
		if (newTimer.roundTime <= 1)
		{
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		else if (TouchDown1.isTouchDown == true && newTimer.roundTime > 1)
		{
			// Reached only with a touchdown and roundTime above 1; each wave flag is then tested
			// on its own rather than with else-if, so every true flag marks its own level and
			// trophy.
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if (ChooseChallenge.canRestartWave1){
				Level1Complete = 1;
			  	get1Trophie = 1;

			}
			if (ChooseChallenge.canRestartWave2){
				Level2Complete = 1;
				get2Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave3){
				Level3Complete = 1;
				get3Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave4){
				Level4Complete = 1;
				get4Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave5){
				Level5Complete = 1;
				get5Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave6){
				Level6Complete = 1;
				get6Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave7){
				Level7Complete = 1;
				get7Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave8){
				Level8Complete = 1;
				get8Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave9){
				Level9Complete = 1;
				get9Trophie = 1;
			}
			if (ChooseChallenge.canRestartWave10){
				Level10Complete = 1;
				get10Trophie = 1;
			}
			
		}

		
		// Button position comes from the TryAgain statics and is in scaled 480x320 units, like
		// every Rect after the matrix swap.
		if(GUI.Button(new Rect(TryAgain.pos1,TryAgain.pos2,200,50), "TRY AGAIN" ,customStyle))
		{
			buttonSound.audio.Play();
			// These tests are not chained with else-if, so LoadLevel is called once per true flag;
			// if no wave flag is set the click only plays the sound.
			if (ChooseChallenge.canRestartWave1){
				Application.LoadLevel("Wave1");
			}
			if (ChooseChallenge.canRestartWave2){
				Application.LoadLevel("Wave2");
			}
			if (ChooseChallenge.canRestartWave3){
				Application.LoadLevel("Wave3");
			}
			if (ChooseChallenge.canRestartWave4){
				Application.LoadLevel("Wave4");
			}
			if (ChooseChallenge.canRestartWave5){
				Application.LoadLevel("Wave5");
			}
			if (ChooseChallenge.canRestartWave6){
				Application.LoadLevel("Wave6");
			}
			if (ChooseChallenge.canRestartWave7){
				Application.LoadLevel("Wave7");
			}
			if (ChooseChallenge.canRestartWave8){
				Application.LoadLevel("Wave8");
			}
			if (ChooseChallenge.canRestartWave9){
				Application.LoadLevel("Wave9");
			}
			if (ChooseChallenge.canRestartWave10){
				Application.LoadLevel("Wave10");
			}
			
		}
		
		// Exit goes to DirectionsScreen no matter which wave was played.
		if(GUI.Button(new Rect(Exit.pos1,Exit.pos2,100,50), "EXIT" ,customStyle2))
		{
			buttonSound.audio.Play();
			Application.LoadLevel("DirectionsScreen");
		}
	
		// customSkinII styles the per-wave result labels below; they reuse the same rectangles as
		// the messages drawn earlier, so they draw over them.
		GUI.skin = customSkinII;
	
		// Per-wave result for wave 1, repeated below for waves 2 to 10. A touchdown alone
		// qualifies the wave, and unlike the timer check above, roundTime is not consulted.
		// Without a touchdown, any true sacked flag shows not qualified. With neither, nothing is
		// drawn or set here.
		if (ChooseChallenge.canRestartWave1){
		if (TouchDown1.isTouchDown == true )
		{
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			Level1Complete = 1;
			get1Trophie = 1;
			// easyMetal is tested first, so only easyGold is set when both flags are true; when
			// neither is true, both gold flags keep their values.
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			// Runs only when isTouchDown is already true, so its assignments repeat those just
			// made above; the sacked flags decide only the else branch.
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Level1Complete = 1;
				get1Trophie = 1;
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		// Same logic as wave 1, applied to Level2Complete and get2Trophie.
		if (ChooseChallenge.canRestartWave2){
		if (TouchDown1.isTouchDown == true )
		{
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			Level2Complete = 1;
			get2Trophie = 1;
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Level2Complete = 1;
				get2Trophie = 1;
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		// From wave 3 on, the flags are set before the label is drawn; the order does not change
		// the result within a frame.
		if (ChooseChallenge.canRestartWave3){
		if (TouchDown1.isTouchDown == true )
		{
			Level3Complete = 1;
			get3Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level3Complete = 1;
				get3Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		if (ChooseChallenge.canRestartWave4){
		if (TouchDown1.isTouchDown == true )
		{
			Level4Complete = 1;
			get4Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level4Complete = 1;
				get4Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				// Logs trophyTime on a touchdown that coincides with a sack; the same log appears
				// in waves 5 to 10.
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		if (ChooseChallenge.canRestartWave5){
		if (TouchDown1.isTouchDown == true )
		{
			Level5Complete = 1;
			get5Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level5Complete = 1;
				get5Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		if (ChooseChallenge.canRestartWave6){
		if (TouchDown1.isTouchDown == true )
		{
			Level6Complete = 1;
			get6Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level6Complete = 1;
				get6Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		if (ChooseChallenge.canRestartWave7){
		if (TouchDown1.isTouchDown == true )
		{
			Level7Complete = 1;
			get7Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level7Complete = 1;
				get7Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		if (ChooseChallenge.canRestartWave8){
		if (TouchDown1.isTouchDown == true )
		{
			Level8Complete = 1;
			get8Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level8Complete = 1;
				get8Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		if (ChooseChallenge.canRestartWave9){
		if (TouchDown1.isTouchDown == true )
		{
			Level9Complete = 1;
			get9Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level9Complete = 1;
				get9Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
		// Last wave block; its results reach trophyTotal on the next Update.
		if (ChooseChallenge.canRestartWave10){
		if (TouchDown1.isTouchDown == true )
		{
			Level10Complete = 1;
			get10Trophie = 1;
			GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
			if(RunTheBallDescription.easyMetal == true)
				easyGold = true;
			else if(RunTheBallDescription.hardMetal == true)
				hardGold = true;
		}
		if(TouchDown1.isTouchDown)
		{
			if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true)
			{	
				Level10Complete = 1;
				get10Trophie = 1;
				GUI.Label( new Rect(300 ,150 , 500, 500),"YOU QUALIFIED!!! ");
				Debug.Log(trophyTime);
				if(RunTheBallDescription.easyMetal == true)
					easyGold = true;
				else if(RunTheBallDescription.hardMetal == true)
					hardGold = true;
			}
		}else if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
			GUI.Label( new Rect(250 ,150 , 500, 500),"YOU DID NOT QUALIFY!!! ");
		}
		}
	     // Restores the matrix saved before scaling, so GUI drawn after this script is not
	     // stretched by this screen's scale.
	     GUI.matrix = svMat; // restore matrix	
			
    }
	
	/// <summary>
	/// Draws LOADING... while Unity reports a level load in progress, such as after a button click;
	/// the rect is in raw pixels because OnGUI calls this before applying the scale.
	/// </summary>
	public virtual void  ShowLoading (){
		if (Application.isLoadingLevel)	
		{
			GUI.Label(new Rect(50 , 265 , 375 , 350), "LOADING...");
		}
	}
	public virtual void  Main (){}
}
