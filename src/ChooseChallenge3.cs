/*
 * Level-select screen that sells and launches ten challenge waves. Awake loads saved data and
 * derives seven unlock flags from Wallet.wallet, and Update recomputes them every frame. Start
 * colours finished levels red, clears all restart and chosen-level flags, and hides the lock
 * overlays of levels already bought. OnGUI draws buttons in a 480x320 layout scaled to the screen.
 * Levels 1 to 3 are always playable, while 4 to 10 show a price until bought. A purchase deducts
 * the price, saves, and moves a showButton counter from 1 through 2 to 3 in PlayerPrefs; choosing
 * a level sets its canRestartWave flag and loads that wave's scene.
 */
using UnityEngine;

[System.Serializable]
public class ChooseChallenge3 : MonoBehaviour
{
	/// <summary>
	/// Reference resolution for the GUI layout; OnGUI divides the real screen size by these to get
	/// the scale factors.
	/// </summary>
	public float originalWidth = 480;
	public float originalHeight = 320;
	private Vector3 scale;

	/// <summary>
	/// customSkin frames the screen and the back button. customSkinII belongs to level 1 and
	/// customSkin2 to customSkin10 to levels 2 to 10; Start sets their button text colour from
	/// completion state.
	/// </summary>
	public GUISkin customSkin;
	public GUISkin customSkinII;

	public GUISkin customSkin2;
	public GUISkin customSkin3;
	public GUISkin customSkin4;
	public GUISkin customSkin5;
	public GUISkin customSkin6;
	public GUISkin customSkin7;
	public GUISkin customSkin8;
	public GUISkin customSkin9;
	public GUISkin customSkin10;

	public TouchDown isTD;

	public bool isTrue4;

	/// <summary>
	/// Purchase state per paid level, kept static so it outlives scene loads: 1 is not bought, 2 is
	/// just bought and 3 is bought and saved. showButton maps to level 4, showButton2 to level 5,
	/// and so on up to showButton7 for level 10.
	/// </summary>
	static public int showButton = 1;
	static public int showButton2 = 1;
	static public int showButton3 = 1;
	static public int showButton4 = 1;
	static public int showButton5 = 1;
	static public int showButton6 = 1;
	static public int showButton7 = 1;

	public int trophyPrompt;
	
	public GameObject buttonObject;
	public GameObject buttonObject2;
	public GameObject buttonObject3;
	public GameObject buttonObject4;	
	public GameObject buttonObject5;
	public GameObject buttonObject6;
	public GameObject buttonObject7;
	public GameObject buttonObject8;
	public GameObject buttonObject9;
	public GameObject buttonObject10;
	public GameObject buttonObject11;

	/// <summary>
	/// Lock overlays for the paid levels. Each is hidden when its level is bought, or when its
	/// showButton value is already 3.
	/// </summary>
	public GUITexture Level4Lock;
	public GUITexture Level5Lock;		
	public GUITexture Level6Lock;	
	public GUITexture Level7Lock;	
	public GUITexture Level8Lock;	
	public GUITexture Level9Lock;	
	public GUITexture Level10Lock;	

	static public GUI shutOffButton;

	/// <summary>
	/// Level 1 button position, copied each Update from buttonObject's world position and truncated
	/// to integers.
	/// </summary>
	private int pos1;
	private int pos2;

	public GUISkin customLock;

	/// <summary>
	/// Whether the wallet covers each price: unlock for 5000 (level 4), unlock2 for 7000, unlock3
	/// for 10000, unlock4 for 15000, unlock5 for 25000, unlock6 for 30000 and unlock7 for 35000
	/// (level 10).
	/// </summary>
	public bool unlock;
	public bool unlock2;
	public bool unlock3;
	public bool unlock4;
	public bool unlock5;
	public bool unlock6;
	public bool unlock7;

	/// <summary>
	/// Set true only for the wave the player picks, just before its scene loads; Start clears them
	/// all.
	/// </summary>
	static public bool canRestartWave1 = false;
	static public bool canRestartWave2 = false;
	static public bool canRestartWave3 = false;
	static public bool canRestartWave4 = false;
	static public bool canRestartWave5 = false;
	static public bool canRestartWave6 = false;
	static public bool canRestartWave7 = false;
	static public bool canRestartWave8 = false;
	static public bool canRestartWave9 = false;
	static public bool canRestartWave10 = false;

	public GameObject backButton;

	/// <summary>
	/// Found by name in Start. buttonSound plays on level and back clicks, and changeSound plays on
	/// purchases.
	/// </summary>
	private GameObject buttonSound;
	private GameObject changeSound;

	/// <summary>
	/// True once a paid level is bought. While false, its slot shows a price button; while true, it
	/// shows a play button in the same rect.
	/// </summary>
	static public bool buyLevel4TR = false;
	static public bool buyLevel5TR = false;
	static public bool buyLevel6TR = false;
	static public bool buyLevel7TR = false;
	static public bool buyLevel8TR = false;
	static public bool buyLevel9TR = false;
	static public bool buyLevel10TR = false;

	/// <summary>
	/// customStyle draws the level and price buttons, and customStyle2 draws the back button.
	/// </summary>
	public GUIStyle customStyle;
	public GUIStyle customStyle2;

	public virtual void Awake(){
		// Loads saved data before the wallet is read, so the unlock flags reflect the saved
		// balance.
		GameSaveAndLoadNoDelete.LoadData();
		
		// Example: a wallet of 12000 sets unlock, unlock2 and unlock3, and leaves unlock4 to
		// unlock7 false.
		if(Wallet.wallet >= 5000)
			unlock = true;
		else
			unlock = false;
		
		if(Wallet.wallet >= 7000)
			unlock2 = true;
		else
			unlock2 = false;
		
		if(Wallet.wallet >= 10000)
			unlock3 = true;
		else
			unlock3 = false;
		
		if(Wallet.wallet >= 15000)
			unlock4 = true;
		else
			unlock4 = false;
		
		if(Wallet.wallet >= 25000)
			unlock5 = true;
		else
			unlock5 = false;
		
		
		if(Wallet.wallet >= 30000)
			unlock6 = true;
		else
			unlock6 = false;
		
		if(Wallet.wallet >= 35000)
			unlock7 = true;
		else
			unlock7 = false;
		
		// A value of 3 means the purchase was completed earlier, so the lock overlay is hidden as
		// the scene opens.
		if(showButton == 3)
			Level4Lock.enabled = false;
		
		if(showButton2 == 3)
			Level5Lock.enabled = false;
		
		if(showButton3 == 3)
			Level6Lock.enabled = false;
		
		if(showButton4 == 3)
			Level7Lock.enabled = false;
		
		if(showButton5 == 3)
			Level8Lock.enabled = false;
		
		if(showButton6 == 3)
			Level9Lock.enabled = false;
		
		if(showButton7 == 3)
			Level10Lock.enabled = false;
	}
	// Use this for initialization
	public virtual void Start () {
		
		buttonSound = GameObject.Find("ButtonSound");
		changeSound = GameObject.Find("ChangeSound");
		
		// A completion value of 0 gives white text and 1 gives red; any other value leaves the
		// skin's colour unchanged.
		if(FinalScoreIX.Level1Complete == 0)
			customSkinII.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level1Complete == 1)
			customSkinII.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level2Complete == 0)
			customSkin2.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level2Complete == 1)
			customSkin2.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level3Complete == 0)
			customSkin3.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level3Complete == 1)
			customSkin3.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level4Complete == 0)
			customSkin4.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level4Complete == 1)
			customSkin4.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level5Complete == 0)
			customSkin5.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level5Complete == 1)
			customSkin5.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level6Complete == 0)
			customSkin6.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level6Complete == 1)
			customSkin6.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level7Complete == 0)
			customSkin7.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level7Complete == 1)
			customSkin7.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level8Complete == 0)
			customSkin8.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level8Complete == 1)
			customSkin8.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level9Complete == 0)
			customSkin9.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level9Complete == 1)
			customSkin9.button.normal.textColor = Color.red;
		
		if(FinalScoreIX.Level10Complete == 0)
			customSkin10.button.normal.textColor = Color.white;
		else if(FinalScoreIX.Level10Complete == 1)
			customSkin10.button.normal.textColor = Color.red;
		
		// Clears every restart flag and each challenge description's chosenLevel flag, so only a
		// fresh selection on this screen sets one.
		canRestartWave1 = false;
		canRestartWave2 = false;
		canRestartWave3 = false;
		canRestartWave4 = false;
		canRestartWave5 = false;
		canRestartWave6 = false;
		canRestartWave7 = false;
		canRestartWave8 = false;
		canRestartWave9 = false;
		canRestartWave10 = false;
		
		//**********************************************
		AccuracyDescription.chosenLevel = false;
		CatchTheFootballDescription.chosenLevel = false;
		EndZoneDescription.chosenLevel = false;
		OutRunThePlayersDescription.chosenLevel = false;
		PassTheBallDescription.chosenLevel = false;
		RunTheBallDescription.chosenLevel = false;
		SpringGoalDiscription.chosenLevel = false;
		MultiDrillDiscription.chosenLevel = false;
		MultiDrillDiscriptionLevel9.chosenLevel = false;
		MultiDrillDiscriptionLevel10.chosenLevel = false;
		//**********************************************
		
		if(showButton == 3)
			Level4Lock.enabled = false;
		
		if(showButton2 == 3)
			Level5Lock.enabled = false;
		
		if(showButton3 == 3)
			Level6Lock.enabled = false;
		
		if(showButton4 == 3)
			Level7Lock.enabled = false;
		
		if(showButton5 == 3)
			Level8Lock.enabled = false;
		
		if(showButton6 == 3)
			Level9Lock.enabled = false;
		
		if(showButton7 == 3)
			Level10Lock.enabled = false;

	}
	
	// Update is called once per frame
	public virtual void Update () {
		
		// pos1 and pos2 follow buttonObject as iTween moves it, so the level 1 GUI button slides
		// along with it.
		pos1 = (int)buttonObject.transform.position.x;
		pos2 = (int)buttonObject.transform.position.y;
		
		// Each frame asks iTween to move every button object and the back button to a fixed target
		// over 3 seconds.
		iTween.MoveTo(buttonObject, new Vector2(100, 200), 3);
		iTween.MoveTo(buttonObject2, new Vector2(400, 200), 3);
		iTween.MoveTo(buttonObject3, new Vector2(250, 200), 3);
		iTween.MoveTo(buttonObject4, new Vector2(550, 200), 3);
		iTween.MoveTo(buttonObject5, new Vector2(40, 300), 3);
		iTween.MoveTo(buttonObject6, new Vector2(200, 300), 3);
		iTween.MoveTo(buttonObject7, new Vector2(350, 300), 3);
		iTween.MoveTo(buttonObject8, new Vector2(450, 300), 3);
		iTween.MoveTo(buttonObject9, new Vector2(500, 300), 3);
		iTween.MoveTo(buttonObject10, new Vector2(650, 300), 3);
		iTween.MoveTo(buttonObject11, new Vector2(350, 400), 3);
		
		iTween.MoveTo(backButton, new Vector2(10, 50), 3);			
		
		// Recomputed every frame, so a spent or earned balance changes which purchases are
		// allowed. Example: a wallet of 12000 drops to 2000 after buying level 6 for 10000, and
		// every flag turns false.
		if(Wallet.wallet >= 5000)
			unlock = true;
		else
			unlock = false;
		
		if(Wallet.wallet >= 7000)
			unlock2 = true;
		else
			unlock2 = false;
		
		if(Wallet.wallet >= 10000)
			unlock3 = true;
		else
			unlock3 = false;
		
		if(Wallet.wallet >= 15000)
			unlock4 = true;
		else
			unlock4 = false;
		
		if(Wallet.wallet >= 25000)
			unlock5 = true;
		else
			unlock5 = false;
		
		
		if(Wallet.wallet >= 30000)
			unlock6 = true;
		else
			unlock6 = false;
		
		if(Wallet.wallet >= 35000)
			unlock7 = true;
		else
			unlock7 = false;
	}
	
	/// <summary>
	/// IMGUI can call this several times per frame, and GUI.Button reports a click on only one of
	/// those events, so each section's state change happens once per click.
	/// </summary>
	public virtual void OnGUI () {
		
		GUI.skin = customSkin;
		
		// Drawn before the scale matrix is set, so its rect is in raw screen pixels.
		ShowLoading();
		
		// Example: on a 960x640 screen both scales are 2, so a button at (100, 200) sized 130x30
		// is drawn at (200, 400) sized 260x60.
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // calculate vert scale
		scale.z = 1;
		// Saved so the back button below can be drawn without scaling.
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		
		//--------------------------------------------------------
		
		GUI.skin = customSkin6;
		
		// Level 6: the price button appears until the level is bought. A click with too little
		// money does nothing, and a click with unlock3 set deducts 10000 and saves.
		if (buyLevel6TR == false)
      	{
			
			if (GUI.Button(new Rect(Button5.pos1,Button5.pos2,130,30),"$10,000",customStyle))
			{
				if(unlock3==true)
				{
					changeSound.audio.Play();
					
					Level6Lock.enabled = false;
					
					buyLevel6TR = true;
					// 2 marks a purchase made during this pass; the check just below promotes it
					// to 3 and writes that value to PlayerPrefs.
					showButton3 = 2;
					PlayerPrefs.SetInt("Section4_6TR",showButton3);
					Wallet.wallet -= 10000;
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		// Runs on every OnGUI call, so a value of 2 left by a purchase becomes 3 here and is
		// stored under the level's key.
		if(showButton3 == 2)
		{
			showButton3 = 3;
			PlayerPrefs.SetInt("Section4_6TR",showButton3);
		}
		
		// Once bought, the same rect holds a play button that flags wave 6 for restart and loads
		// its scene.
		if(buyLevel6TR == true)
		{
			
			if(GUI.Button(new Rect(Button5.pos1 ,Button5.pos2 ,130 ,30),"6",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave6 = true;
				
				Application.LoadLevel("Wave6StopRunningback");
			}
		}
		
		//-------------------------------------------------------------------
		
		GUI.skin = customSkin7;
		
		// Resets GUI.enabled so that each section starts enabled.
		GUI.enabled = true;
		
		if (buyLevel7TR == false)
      	{
			
			if (GUI.Button(new Rect(Button6.pos1,Button6.pos2,130,30),"$15,000",customStyle))
			{
				
				if(unlock4==true)
				{
					changeSound.audio.Play();
					
					Level7Lock.enabled = false;
					
					buyLevel7TR = true;
					showButton4 = 2;
					PlayerPrefs.SetInt("Section4_7TR",showButton4);
					Wallet.wallet -= 15000;
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		if(showButton4 == 2)
		{
			showButton4 = 3;
			PlayerPrefs.SetInt("Section4_7TR",showButton4);
		}
		
		if(buyLevel7TR == true)
		{
			
			if(GUI.Button(new Rect(Button6.pos1 ,Button6.pos2 ,130 ,30),"7",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave7 = true;
				
				Application.LoadLevel("Wave7StopRunningback");
			}
		}
		
		//-------------------------------------------------------------------
		
		GUI.skin = customSkin8;
		
		if (buyLevel8TR == false)
      	{
			
			if (GUI.Button(new Rect(Button8.pos1,Button7.pos2,130,30),"$25,000",customStyle))
			{
				if(unlock5==true)
				{
					changeSound.audio.Play();
					
					Level8Lock.enabled = false;
					
					// Buying level 8 also sets newTimerVI.roundTime to 75, alongside the same
					// unlock, deduct and save steps used for the other levels.
					newTimerVI.roundTime = 75;
					
					buyLevel8TR = true;
					showButton5 = 2;
					PlayerPrefs.SetInt("Section4_8TR",showButton5);
					Wallet.wallet -= 25000;
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		if(showButton5 == 2)
		{
			showButton5 = 3;
			PlayerPrefs.SetInt("Section4_8TR",showButton5);
		}
		
		if(buyLevel8TR == true)
		{
			
			if(GUI.Button(new Rect(Button8.pos1 ,Button7.pos2 ,130 ,30),"8",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave8 = true;
				
				Application.LoadLevel("Wave8StopRunningback");
			}
		}
		
		//---------------------------------------------------------------------------
		
		GUI.skin = customSkinII;
		
		GUI.enabled = true;
		
		// Level 1 is always playable. It resets ManniquinCollide.score and sets
		// newTimerVI.roundTime to 120 before loading its scene.
		if(GUI.Button(new Rect(pos1 ,pos2 ,120 ,30),"1",customStyle))
				{
					
					buttonSound.audio.Play();
					
					ManniquinCollide.score = 0;
					newTimerVI.roundTime = 120f;
					canRestartWave1 = true;
					
					Application.LoadLevel("Wave1StopRunningback");
				}
		
		//-------------------------------------------------------------------
		
		GUI.skin = customSkin5;
		
		GUI.enabled = true;
		
		if (buyLevel5TR == false)
      	{
			
			if (GUI.Button(new Rect(Button4.pos1,Button4.pos2,130,30),"$7,000",customStyle))
			{
				if(unlock2==true)
				{
					changeSound.audio.Play();
					
					// Buying level 5 also sets newTimerIII.roundTime to 75.
					newTimerIII.roundTime = 75;
					
					Level5Lock.enabled = false;
					
					buyLevel5TR = true;
					showButton2 = 2;
					PlayerPrefs.SetInt("Section4_5TR",showButton2);
					Wallet.wallet -= 7000;
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		if(showButton2 == 2)
		{
			showButton2 = 3;
			PlayerPrefs.SetInt("Section4_5TR",showButton2);
		}
		
		if(buyLevel5TR == true)
		{
			
			if(GUI.Button(new Rect(Button4.pos1 ,Button4.pos2 ,130 ,30),"5",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave5 = true;
				
				Application.LoadLevel("Wave5StopRunningback");
			}
		}
		
		//-------------------------------------------------------------------
		
		GUI.skin = customSkin2;
		
		GUI.enabled = true;
		
		// Levels 2 and 3 need no purchase and are drawn unconditionally.
		if(GUI.Button(new Rect(Button2.pos1 ,Button2.pos2 ,120 ,30),"2",customStyle))
				{
					
					buttonSound.audio.Play();
					canRestartWave2 = true;
					
					Application.LoadLevel("Wave2StopRunningback");
				}
		
		//----------------------------------------------
		
		GUI.skin = customSkin3;
		
		if(GUI.Button(new Rect(Button1.pos1 ,Button1.pos2 ,120 ,30),"3",customStyle))
		{
			
			buttonSound.audio.Play();
			
			canRestartWave3 = true;
			
			Application.LoadLevel("Wave3StopRunningback");
			
		}			
		
		//-------------------------------------------------------------------------------
		GUI.skin = customSkin4;
		
      	if (buyLevel4TR == false)
      	{
			if (GUI.Button(new Rect(Button3.pos1,Button3.pos2,130,30),"$5000",customStyle))
			{
				
				// In this section the purchase sound plays on any click, before the unlock check.
				changeSound.audio.Play();
				
				if(unlock == true)
				{
					Level4Lock.enabled = false;					
					
					Wallet.wallet -= 5000;						
					
					buyLevel4TR = true;
					showButton = 2;
					
					// Stored under Section4_4TR; levels 5 to 10 use the keys Section4_5TR to
					// Section4_10TR.
					PlayerPrefs.SetInt("Section4_4TR",showButton);
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		if(showButton == 2)
		{
			showButton = 3;
			PlayerPrefs.SetInt("Section4_4TR",showButton);
		}
		
      	if (buyLevel4TR == true)
      	{
			if(GUI.Button(new Rect(Button3.pos1 ,Button3.pos2 ,130 ,30),"4",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave4 = true;
				
				Application.LoadLevel("Wave4StopRunningback");
			}
      	}
		
		//------------------------------------------
		GUI.skin = customSkin9;
		
		GUI.enabled = true;
		
		if (buyLevel9TR == false)
      	{
			if (GUI.Button(new Rect(Button9.pos1,Button9.pos2,130,30),"$30,000",customStyle))
			{
				if(unlock6==true)
				{
					changeSound.audio.Play();
					
					Level9Lock.enabled = false;
					
					buyLevel9TR = true;
					showButton6 = 2;
					PlayerPrefs.SetInt("Section4_9TR",showButton6);
					Wallet.wallet -= 30000;
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		if(showButton6 == 2)
		{
			showButton6 = 3;
			PlayerPrefs.SetInt("Section4_9TR",showButton6);
		}
		
		if(buyLevel9TR == true)
		{
			
			if(GUI.Button(new Rect(Button9.pos1 ,Button9.pos2 ,130 ,30),"9",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave9 = true;
				
				Application.LoadLevel("Wave9StopRunningback");
			}
		}
		
		//------------------------------------------
		GUI.skin = customSkin10;
		
		GUI.enabled = true;
		
		if (buyLevel10TR == false)
      	{
			if (GUI.Button(new Rect(Button10.pos1,Button10.pos2,130,30),"$35,000",customStyle))
			{
				if(unlock7==true)
				{
					changeSound.audio.Play();
					
					Level10Lock.enabled = false;
					
					buyLevel10TR = true;
					showButton7 = 2;
					PlayerPrefs.SetInt("Section4_10TR",showButton7);
					Wallet.wallet -= 35000;
					
					GameSaveAndLoadNoDelete.SaveData();
				}
			}
		}
		
		
		if(showButton7 == 2)
		{
			showButton7 = 3;
			PlayerPrefs.SetInt("Section4_10TR",showButton7);
		}
		
		if(buyLevel10TR == true)
		{
			
			if(GUI.Button(new Rect(Button10.pos1 ,Button10.pos2 ,130 ,30),"10",customStyle))
			{
				
				buttonSound.audio.Play();
				canRestartWave10 = true;
				
				Application.LoadLevel("Wave10StopRunningback");
			}
		}
		
		//---------------------------------------------------------------------------
		GUI.matrix = svMat; // restore matrix
		
		// With the saved matrix restored, the back button's rect is in screen pixels and does not
		// scale, and it is drawn enabled with the frame skin.
		GUI.enabled = true;
		
		GUI.skin = customSkin;
		
		// Back returns to the character customisation scene.
		if(GUI.Button(new Rect(DummieBackButton.pos1,DummieBackButton.pos2,100,30),"BACK",customStyle2))
		{
			buttonSound.audio.Play();

			Application.LoadLevel("CharacterCustomizationScreen");
		}
	}
	
	/// <summary>
	/// Shows a loading label while Application.isLoadingLevel reports that a scene load is in
	/// progress.
	/// </summary>
	public virtual void  ShowLoading (){
		if (Application.isLoadingLevel){
			GUI.Label( new Rect( 50,265,375,350), "LOADING..." );
		}
	}
}
