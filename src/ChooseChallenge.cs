using UnityEngine;

/// <summary>
/// Challenge menu that draws ten challenge buttons on a 480x320 layout scaled to the screen, sells
/// challenges 4 to 10 for Wallet money and loads the chosen wave scene.
/// </summary>
public class ChooseChallenge : MonoBehaviour {

public float originalWidth= 480;
public float originalHeight= 320;
private Vector3 scale;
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

public GUISkin customLock;

static public int showButton = 1;
static public int showButton2 = 1;
static public int showButton3 = 1;
static public int showButton4 = 1;
static public int showButton5 = 1;
static public int showButton6 = 1;
static public int showButton7 = 1;

static public GUI shutOffButton;
static public bool unlock;
static public bool unlock2;
static public bool unlock3;
static public bool unlock4;
static public bool unlock5;
static public bool unlock6;
static public bool unlock7;

static public bool canRestartWave1;
static public bool canRestartWave2;
static public bool canRestartWave3;
static public bool canRestartWave4;
static public bool canRestartWave5;
static public bool canRestartWave6;
static public bool canRestartWave7;
static public bool canRestartWave8;
static public bool canRestartWave9;
static public bool canRestartWave10;

public GameObject backButton;

private GameObject buttonSound;
private GameObject changeSound;

static public bool buyLevel4RB;
static public bool buyLevel5RB;
static public bool buyLevel6RB;
static public bool buyLevel7RB;
static public bool buyLevel8RB;
static public bool buyLevel9RB;
static public bool buyLevel10RB;

private int pos1;
private int pos2;

public TouchDown isTD;
public bool isTrue4;

public Texture2D footballSkin;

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

public GUIStyle customStyle;
public GUIStyle customStyle2;

public int trophyPrompt;

public GUITexture Level4Lock;
public GUITexture Level5Lock;
public GUITexture Level6Lock;
public GUITexture Level7Lock;
public GUITexture Level8Lock;
public GUITexture Level9Lock;
public GUITexture Level10Lock;


/// <summary>
/// Price thresholds for challenges 4 to 10 are 5000, 7000, 10000, 15000, 25000, 30000 and 35000,
/// the same amounts deducted in OnGUI.
/// </summary>
public void Awake () {

	//When the inBank Score is equal to the amount to be able to buy a level, unlock the level
	if (Wallet.wallet >= 5000)
		unlock = true;
	else
		unlock = false;
		
		if (Wallet.wallet >= 7000)
		unlock2 = true;
	else
		unlock2 = false;
		
		if (Wallet.wallet >= 10000)
		unlock3 = true;
	else
		unlock3 = false;
		
		if (Wallet.wallet >= 15000)
		unlock4 = true;
	else
		unlock4 = false;
		
		if (Wallet.wallet >= 25000)
		unlock5 = true;
	else
		unlock5 = false;
		
			
		if (Wallet.wallet >= 30000)
		unlock6 = true;
	else
		unlock6 = false;
		
		if (Wallet.wallet >= 35000)
		unlock7 = true;
	else
		unlock7 = false;
		
		
		//remove the locker texture depending on which difficulty button was pressed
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

public void Start () {
	//Challenge sound locations
	buttonSound = GameObject.Find("ButtonSound");
changeSound = GameObject.Find("ChangeSound");
	
	//depending on which trophy your at for a certain challenge, the label for trophy becomes red
	//this acts as a prompt that you are at challenge about to change trophies
		if (FinalScoreVIII.Level1Complete == 0)
	customSkinII.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level1Complete == 1)
	customSkinII.button.normal.textColor = Color.red;

	
		if (FinalScoreVIII.Level2Complete == 0)
	customSkin2.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level2Complete == 1)
	customSkin2.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level3Complete == 0)
	customSkin3.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level3Complete == 1)
	customSkin3.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level4Complete == 0)
	customSkin4.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level4Complete == 1)
	customSkin4.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level5Complete == 0)
	customSkin5.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level5Complete == 1)
	customSkin5.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level6Complete == 0)
	customSkin6.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level6Complete == 1)
	customSkin6.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level7Complete == 0)
	customSkin7.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level7Complete == 1)
	customSkin7.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level8Complete == 0)
	customSkin8.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level8Complete == 1)
	customSkin8.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level9Complete == 0)
	customSkin9.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level9Complete == 1)
	customSkin9.button.normal.textColor = Color.red;
	
		if (FinalScoreVIII.Level10Complete == 0)
	customSkin10.button.normal.textColor = Color.white;

		else if (FinalScoreVIII.Level10Complete == 1)
	customSkin10.button.normal.textColor = Color.red;	
	
	//Diable each level when the user backs out
	canRestartWave1 = false;
	canRestartWave2 = false;
	canRestartWave3 = false;
	canRestartWave4 = false;
	canRestartWave5 = false;
	canRestartWave6 = false;
	canRestartWave7 = false;
	canRestartWave8 = false;
	canRestartWave9 = false;
	canRestartWave10= false;
	
	//turn off the description for each challenge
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
	
	//Remove the lock texture of levels the player has bought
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

public void Update () {

// The position is truncated to whole units and used as the rectangle for challenge one in OnGUI.
pos1 = (int)buttonObject.transform.position.x;
pos2 = (int)buttonObject.transform.position.y;
		
// MoveTo is called every frame, so each button keeps being tweened toward the same target over 3
// seconds.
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





	//Allow access to challenge for challenge 4 when player has enough funds
	if (Wallet.wallet >= 5000)
		unlock = true;
	else
		unlock = false;

		//Allow access to challenge for challenge 5 when player has enough funds
		if  (Wallet.wallet >= 7000)
		unlock2 = true;
	else
		unlock2 = false;
		
			//Allow access to challenge for challenge 6 when player has enough funds
		if  (Wallet.wallet >= 10000)
		unlock3 = true;
	else
		unlock3 = false;
		
			//Allow access to challenge for challenge 7 when player has enough funds
		if  (Wallet.wallet >= 15000)
		unlock4 = true;
	else
		unlock4 = false;
		
			//Allow access to challenge for challenge 8 when player has enough funds
		if (Wallet.wallet >= 25000)
		unlock5 = true;
	else
		unlock5 = false;
		
			//Allow access to challenge for challenge 9 when player has enough funds
		if (Wallet.wallet >= 30000)
		unlock6 = true;
	else
		unlock6 = false;
		
			//Allow access to challenge for challenge 10 when player has enough funds
		if (Wallet.wallet >= 35000)
		unlock7 = true;
	else
		unlock7 = false;
		
		

}



public void OnGUI () {
	
	GUI.skin = customSkin;
	
	ShowLoading();
	
	//Scale everything on game window, no matter the screen width or height.
	scale.x = Screen.width / originalWidth;
	scale.y = Screen.height / originalHeight;
	scale.z =1;
	
	// The unscaled matrix is kept so the back button at the end is drawn in raw screen pixels.
	Matrix4x4 svMat = GUI.matrix;
	
	GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);

	GUI.skin = customSkin6;

//Locked level
	if(!buyLevel6RB && GUI.Button (new Rect (Button5.pos1, Button5.pos2,130,30), "$10,000", customStyle) && unlock3) 
       {
       	 changeSound.audio.Play();
       	 Level6Lock.enabled = false;
       	//Button code
       	buyLevel6RB = true;
       	// showButton3 is raised from 2 to 3 just below in the same pass, and Start and Awake
       	// read 3 to hide the lock.
       	showButton3 = 2;
       	//Take this freaking money i earned
       	Wallet.wallet -= 10000;
       	//Save and save and save
       	GameSaveAndLoadNoDelete.SaveData();
		}
		
		if(showButton3 == 2)
		showButton3 = 3;

	//A level that the player bought

	GUI.skin = customSkin6;
		
	// After buying, the same rectangle shows the challenge number and loads its wave.
	if(buyLevel6RB && GUI.Button (new Rect (Button5.pos1, Button5.pos2,130,30), "6",customStyle)) 
       {
       	buttonSound.audio.Play();
  		      	canRestartWave6 = true;
  		      	Application.LoadLevel("Wave6");
  		      	}

//Locked level
	GUI.skin = customSkin7;
	GUI.enabled = true;
	
	// The same pattern applies here: the button shows while the challenge is not bought, and
	// unlock4 must be true for the click to count.
	if(!buyLevel7RB && GUI.Button (new Rect (Button6.pos1, Button6.pos2,130,30), "$15,000", customStyle) && unlock4) 
       {
       	 changeSound.audio.Play();
       	Level7Lock.enabled = false;
       	//Button code
       	buyLevel7RB = true;
       	showButton4 = 2;
       	//Take this freaking money i earned
       	Wallet.wallet -= 15000;
       	//Save and save and save
       	GameSaveAndLoadNoDelete.SaveData();    	
       }
       
       if(showButton4 == 2)
		showButton4 = 3;
		
	//A level that the player bought	
	if(buyLevel7RB && GUI.Button (new Rect (Button6.pos1, Button6.pos2,130,30), "7",customStyle)) 
       {
       	buttonSound.audio.Play();
  			canRestartWave7 = true;
  			Application.LoadLevel("Wave7");
  			}
	
//Locked level	
	GUI.skin = customSkin8;
	// The x position comes from Button8 and the y position from Button7.
	if(!buyLevel8RB && GUI.Button (new Rect (Button8.pos1, Button7.pos2,130,30), "$25,000", customStyle) && unlock5) 
       {
       	 changeSound.audio.Play();
       	Level8Lock.enabled = false;
       	//Button code
       	buyLevel8RB = true;
       	showButton5 = 2;
       	//Take this freaking money i earned
       	Wallet.wallet -= 25000;
       	// Buying challenge 8 also sets newTimer.roundTime to 0.35.
       	newTimer.roundTime = 0.35f;
       	//Save and save and save
       	GameSaveAndLoadNoDelete.SaveData();
       }
       
       if(showButton5 == 2)
		showButton5 = 3;
       
	//A level that the player bought	
	if(buyLevel8RB && GUI.Button (new Rect (Button8.pos1, Button7.pos2,130,30), "8",customStyle)) 
       {
       	buttonSound.audio.Play();
  			canRestartWave8 = true;
  			Application.LoadLevel("Wave8");
  			}
		
//Challenge one		
	GUI.skin = customSkinII;
	GUI.enabled = true;

	// Challenge one uses this object's own truncated position rather than a Button class's
	// position.
	if(GUI.Button (new Rect (pos1, pos2,120,30), "1",customStyle)) 
       {
       	buttonSound.audio.Play();
       	// Only challenge one resets the score and sets a 120-second round before loading.
       	ManniquinCollide.score = 0;
       	
  		newTimerVI.roundTime = 120;
  		
  		canRestartWave1 = true;
  		Application.LoadLevel("Wave1");
  		
  		}
       
//Locked level	
	GUI.skin = customSkin5;
	GUI.enabled = true;
	
	if(!buyLevel5RB && GUI.Button (new Rect (Button4.pos1, Button4.pos2,130,30), "$7,000", customStyle) && unlock2) 
       {
       	 changeSound.audio.Play();
       	Level5Lock.enabled = false;
       	//Button code
       	buyLevel5RB = true;
       	showButton2 = 2;
       	//take that money mofo
       	Wallet.wallet -= 7000;
       	//Save and save and save
       	GameSaveAndLoadNoDelete.SaveData();       
       }
       
       if(showButton2 == 2)
		showButton2 = 3;
       
//A level that the player bought       
		if(buyLevel5RB && GUI.Button (new Rect (Button4.pos1, Button4.pos2,130,30), "5",customStyle)) 
       {
       	buttonSound.audio.Play();
  		      	canRestartWave5 = true;
  		      	Application.LoadLevel("Wave5");
  		      	}
		
//Challenge two		
	GUI.skin = customSkin2;
	GUI.enabled = true;

	// Challenges 2 and 3 have no price and are always available.
	if(GUI.Button (new Rect (Button2.pos1, Button2.pos2,120,30), "2",customStyle)) 
       {
       		buttonSound.audio.Play();
  		      		canRestartWave2 = true;
  		      		Application.LoadLevel("Wave2");
  		      		}

//Challenge three       
	GUI.skin = customSkin3;
	if(GUI.Button (new Rect (Button1.pos1, Button1.pos2,120,30), "3",customStyle)) 
       {
       buttonSound.audio.Play();
  		      		canRestartWave3 = true;
  		      		Application.LoadLevel("Wave3");
  		      		}
  		      		

//Locked level    
	GUI.skin = customSkin4;
	// unlock is checked last, so the click registers even when the player cannot afford challenge
	// 4.
	if(!buyLevel4RB  && GUI.Button (new Rect (Button3.pos1, Button3.pos2,130,30), "$5000", customStyle) && unlock)
	 {
	 changeSound.audio.Play();
	 Level4Lock.enabled = false;
	  showButton = 2;
       buyLevel4RB = true;
       Wallet.wallet -= 5000;
       
       GameSaveAndLoadNoDelete.SaveData();
	 }
	 
	 if(showButton == 2)
		showButton = 3;
	 
//A level that the player bought
if(buyLevel4RB && GUI.Button (new Rect (Button3.pos1, Button3.pos2,130,30), "4",customStyle)) 
       {
       	buttonSound.audio.Play();
  			canRestartWave4 = true;
  			Application.LoadLevel("Wave4");
  			}
  			
//Locked level
	GUI.skin = customSkin9;
	GUI.enabled = true;

	if(!buyLevel9RB && GUI.Button (new Rect (Button9.pos1, Button9.pos2,130,30), "$30,000", customStyle) && unlock6) 
       {
       	 changeSound.audio.Play();
       	Level9Lock.enabled = false;
       	//Button code
       	buyLevel9RB = true;
       	showButton6 = 2;
       	//Take this freaking money i earned
       	Wallet.wallet -= 30000;
       	//Save and save and save
       	GameSaveAndLoadNoDelete.SaveData();
       }
       
        if(showButton6 == 2)
		showButton6 = 3;
       
//A level that the player bought
	if(buyLevel9RB && GUI.Button (new Rect (Button9.pos1, Button9.pos2,130,30), "9",customStyle)) 
       {
       	buttonSound.audio.Play();
  			canRestartWave9 = true;
  			Application.LoadLevel("Wave9");
  			}
  			
//Locked level  			
		GUI.skin = customSkin10;
		if(!buyLevel10RB && GUI.Button (new Rect (Button10.pos1, Button10.pos2,130,30), "$35,000", customStyle) && unlock7) 
       {
       	 changeSound.audio.Play();
       	Level10Lock.enabled = false;
       	//Button code
       	buyLevel10RB = true;
       	showButton7 = 2;
       	//Take this freaking money i earned
       	Wallet.wallet -= 35000;
       	//Save and save and save
       	GameSaveAndLoadNoDelete.SaveData();
       }
       
        if(showButton7 == 2)
		showButton7 = 3;
       		      	
//A level that the player bought
	if(buyLevel10RB && GUI.Button (new Rect (Button10.pos1, Button10.pos2,130,30), "10", customStyle))

       {
       	buttonSound.audio.Play();
  	      	canRestartWave10 = true;
  	      	Application.LoadLevel("Wave10");
  	      	}



       
       
	// The default skin and enabled state are reset before leaving the scaled layout.
	GUI.skin = customSkin;
	GUI.enabled = true;
	// The matrix is restored before the back button, so its rectangle is not scaled.
	GUI.matrix = svMat;
	
	
	if(GUI.Button (new Rect (DummieBackButton.pos1, DummieBackButton.pos2,100,30), "BACK", customStyle2))
{
buttonSound.audio.Play();
Application.LoadLevel("CharacterCustomizationScreen");

}
		
	
}
	
	public void ShowLoading () {
// The label shows only while Application.isLoadingLevel is true, which covers the frames after a
// LoadLevel call.
if(Application.isLoadingLevel)
		GUI.Label (new Rect(50,265,375,350), "LOADING...");
			
	}
}
