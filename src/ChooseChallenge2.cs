/*
 * Shows a level-select screen in which levels 1 to 3 load their scenes directly, while levels 4
 * and 5 must first be bought with the wallet balance. Awake loads saved data, sets the unlock
 * flags from wallet thresholds and hides lock textures whose counter has reached 3; Start caches
 * sound objects, colours buttons by completion and clears the restart and chosen-level flags.
 * Update tweens the button objects and recomputes the unlock flags every frame. OnGUI draws the
 * buttons under a resolution-scaling matrix, and the static purchase and counter fields carry that
 * state across scene loads.
 */
using UnityEngine;

[System.Serializable]
public class ChooseChallenge2 : MonoBehaviour
{
    //****************************Buttons*********************************//
	public float originalWidth = 480; 
    public float originalHeight = 320; 
	private Vector3 scale; 
    public GUISkin customSkin; 
	public GUISkin customSkinII;
	public GUISkin customSkin2;
	public GUISkin customSkin3;
	public GUISkin customSkin4;
	public GUISkin customSkin5;
	public TouchDown isTD;
	public bool isTrue4;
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
    public GUITexture Level4Lock;
	public GUITexture Level5Lock;
	public GUITexture Level6Lock;
	public GUITexture Level7Lock;
	public GUITexture Level8Lock;
	public GUITexture Level9Lock;
	public GUITexture Level10Lock;
	public static GUI shutOffButton;
	
	/// <summary>
	/// Per-level lock counters: they start at 1, a purchase sets 2, the same OnGUI pass raises it
	/// to 3, and 3 hides the matching lock texture. In this class only showButton and showButton2
	/// are ever advanced.
	/// </summary>
	public static int showButton = 1;
	public static int showButton2 = 1;
	public static int showButton3 = 1;
	public static int showButton4 = 1;
	public static int showButton5 = 1;
	public static int showButton6 = 1;
	public static int showButton7 = 1;
	
	private int pos1;
	private int pos2;
    public GUISkin customLock;
	
	/// <summary>
	/// True when the wallet meets that flag's threshold; OnGUI reads only unlock (level 4, 5000)
	/// and unlock2 (level 5, 7000).
	/// </summary>
	public bool unlock;
	public bool unlock2;
	public bool unlock3;
	public bool unlock4;
	public bool unlock5;
	public bool unlock6;
	public bool unlock7;
	
	/// <summary>
	/// Start clears every flag and a level button sets its own before loading, so at most one is
	/// true when a level scene loads from here.
	/// </summary>
	public static bool canRestartWave1;
	public static bool canRestartWave2;
	public static bool canRestartWave3;
	public static bool canRestartWave4;
	public static bool canRestartWave5;
	public static bool canRestartWave6;
	public static bool canRestartWave7;
	public static bool canRestartWave8;
	public static bool canRestartWave9;
	public static bool canRestartWave10;
	public GameObject backButton;
	
	private GameObject buttonSound;
	private GameObject changeSound;
	/// <summary>
	/// Purchase state for levels 4 and 5, choosing between the price button and the play button at
	/// the same rectangle.
	/// </summary>
	public static bool buyLevel4OC;
	public static bool buyLevel5OC;
	public GUIStyle customStyle;
	public GUIStyle customStyle2;
	
	public virtual void Awake()
	{
		// Runs before the threshold checks so they compare whatever wallet value this load
		// restores.
		GameSaveAndLoadNoDelete.LoadData();
		
		// With a wallet of 8000, unlock and unlock2 become true and all the others false.
		if (Wallet.wallet >= 5000)
			unlock = true;
		else
			unlock = false;
		
		if (Wallet.wallet >= 7000)
			unlock2 = true;
		else
			unlock2 = false;
		
		if (Wallet.wallet >= 15000)
			unlock3 = true;
		else
			unlock3 = false;
		
		if (Wallet.wallet >= 10000)
			unlock4 = true;
		else
			unlock4 = false;
		
		if (Wallet.wallet >= 25000)
			unlock5 = true;
		else
			unlock5 = false;
		
		if (Wallet.wallet >= 15000)
			unlock6 = true;
		else
			unlock6 = false;
		
		if (Wallet.wallet >= 35000)
			unlock7 = true;
		else
			unlock7 = false;
	
		// Start repeats these checks, so a counter of 3 hides its lock however the scene is
		// entered.
		if (showButton == 3)
			Level4Lock.enabled = false;
		
		if (showButton2 == 3)
			Level5Lock.enabled = false;
		
		if (showButton3 == 3)
			Level6Lock.enabled = false;
		
		if (showButton4 == 3)
			Level7Lock.enabled = false;
		
		if (showButton5 == 3)
			Level8Lock.enabled = false;
		
		if (showButton6 == 3)
			Level9Lock.enabled = false;
		
		if (showButton7 == 3)
			Level10Lock.enabled = false;
	}
	
    public virtual void Start() 
	{
		// Looked up by object name; the click handlers in OnGUI play these, so they must exist in
		// the scene.
		buttonSound = GameObject.Find("ButtonSound");
		changeSound = GameObject.Find("ChangeSound");
		
		// A completion value of 0 gives white text and 1 gives red; any other value leaves the
		// skin's colour as it was.
		if (FinalScoreXII.Level1Complete == 0)
			customSkinII.button.normal.textColor = Color.white;
		else if (FinalScoreXII.Level1Complete == 1)
			customSkinII.button.normal.textColor = Color.red;
		
		if (FinalScoreXII.Level2Complete == 0)
			customSkin2.button.normal.textColor = Color.white;
		else if (FinalScoreXII.Level2Complete == 1)
			customSkin2.button.normal.textColor = Color.red;
		
		if (FinalScoreXII.Level3Complete == 0)
			customSkin3.button.normal.textColor = Color.white;
		else if (FinalScoreXII.Level3Complete == 1)
			customSkin3.button.normal.textColor = Color.red;
		
		if (FinalScoreXII.Level4Complete == 0)
			customSkin4.button.normal.textColor = Color.white;
		else if (FinalScoreXII.Level4Complete == 1)
			customSkin4.button.normal.textColor = Color.red;
		
		if (FinalScoreXII.Level5Complete == 0)
			customSkin5.button.normal.textColor = Color.white;
		else if (FinalScoreXII.Level5Complete == 1)
			customSkin5.button.normal.textColor = Color.red;
		
		// Resets the restart flags each time the screen starts so a flag left over from an earlier
		// choice is not carried into the next level.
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

		if (showButton == 3)
			Level4Lock.enabled = false;
		
		if (showButton2 == 3)
			Level5Lock.enabled = false;
		
		if (showButton3 == 3)
			Level6Lock.enabled = false;
		
		if (showButton4 == 3)
			Level7Lock.enabled = false;
		
		if (showButton5 == 3)
			Level8Lock.enabled = false;
		
		if (showButton6 == 3)
			Level9Lock.enabled = false;
		
		if (showButton7 == 3)
			Level10Lock.enabled = false;
    }
	
	public virtual void Update() 
	{	
		// The level 1 button is drawn at buttonObject's position, truncated to whole units and
		// read before this frame's tween call.
		pos1 = (int)buttonObject.transform.position.x;
		pos2 = (int)buttonObject.transform.position.y;
		
		// Each call gives a 3-second move toward a fixed target and is issued again every frame.
		iTween.MoveTo(buttonObject, new Vector2(100, 200), 3);
		iTween.MoveTo(buttonObject2, new Vector2(400, 200), 3);
		iTween.MoveTo(buttonObject3, new Vector2(250, 200), 3);
		iTween.MoveTo(buttonObject4, new Vector2(550, 200), 3);
		iTween.MoveTo(buttonObject5, new Vector2(300, 300), 3);
		iTween.MoveTo(buttonObject6, new Vector2(200, 300), 3);
		iTween.MoveTo(buttonObject7, new Vector2(350, 300), 3);
		iTween.MoveTo(buttonObject8, new Vector2(450, 300), 3);
		iTween.MoveTo(buttonObject9, new Vector2(500, 300), 3);
		iTween.MoveTo(buttonObject10, new Vector2(650, 300), 3);
		iTween.MoveTo(buttonObject11, new Vector2(350, 400), 3);
		iTween.MoveTo(backButton, new Vector2(10, 50), 3);
		
		// Recomputed every frame, so right after a purchase deducts money the flags reflect the
		// lower balance.
		if (Wallet.wallet >= 5000)
			unlock = true;
		else
			unlock = false;
		
		if (Wallet.wallet >= 7000)
			unlock2 = true;
		else
			unlock2 = false;
		
		if (Wallet.wallet >= 15000)
			unlock3 = true;
		else
			unlock3 = false;
		
		if (Wallet.wallet >= 10000)
			unlock4 = true;
		else
			unlock4 = false;
		
		if (Wallet.wallet >= 25000)
			unlock5 = true;
		else
			unlock5 = false;
		
		if (Wallet.wallet >= 15000)
			unlock6 = true;
		else
			unlock6 = false;
		
		if (Wallet.wallet >= 35000)
			unlock7 = true;
		else
			unlock7 = false;
    }
	
    public virtual void OnGUI() 
	{
		GUI.skin = customSkin;
		ShowLoading();
		
        // Screen size over reference size; z stays 1 so the matrix only scales x and y.
        scale.x = Screen.width / originalWidth;
        scale.y = Screen.height / originalHeight;
        scale.z = 1;
        // Kept so the matrix can be restored before the BACK button, which is then laid out in raw
        // screen pixels.
        var svMat = GUI.matrix; 
        GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		
        GUI.skin = customSkinII;
		GUI.enabled = true;
        // Level 1 resets the score and sets a 120-second round time before its scene loads.
        if (GUI.Button(new Rect(pos1, pos2, 120, 30), "1", customStyle)) 
		{
			buttonSound.audio.Play();
			ManniquinCollide.score = 0;
			newTimerVI.roundTime = 120f;
			canRestartWave1 = true;
            Application.LoadLevel("Wave1Obsticles");
        }
		
        GUI.skin = customSkin5;
		GUI.enabled = true;
        // While level 5 is unbought, its button shows the price. A click with less than 7000 in
        // the wallet does nothing; otherwise it plays the change sound, hides the lock, deducts
        // 7000 and saves.
        if (buyLevel5OC == false)
			if (GUI.Button(new Rect(Button4.pos1, Button4.pos2, 130, 30), "$7,000", customStyle))
        		if (unlock2 == true)
				{
					changeSound.audio.Play();
					Level5Lock.enabled = false;
					buyLevel5OC = true;
					// Setting 2 here is bumped to 3 by the check below in this same OnGUI pass; 3
					// is the value Start and Awake read to keep the level 5 lock texture hidden
					// when the scene is entered again.
					showButton2 = 2;
					Wallet.wallet -= 7000;
					GameSaveAndLoadNoDelete.SaveData();
				}
				
		// Turns the purchase marker into the value 3 that Awake and Start test.
		if (showButton2 == 2)
			showButton2 = 3;
		
		// Because buyLevel5OC is set earlier in this pass, the play button is already drawn over
		// the price button's rectangle on the purchase frame.
		if (buyLevel5OC == true)
			if (GUI.Button(new Rect(Button4.pos1, Button4.pos2, 130, 30), "5", customStyle))
			{
				buttonSound.audio.Play();
				canRestartWave5 = true;
            	Application.LoadLevel("Wave5Obsticles");
			}
			
        GUI.skin = customSkin2;
		GUI.enabled = true;
        if (GUI.Button(new Rect(Button2.pos1, Button2.pos2, 120, 30), "2", customStyle)) 
		{
			buttonSound.audio.Play();
			canRestartWave2 = true;
            Application.LoadLevel("Wave2Obsticles");
        }
		
        GUI.skin = customSkin3;
        if (GUI.Button(new Rect(Button1.pos1, Button1.pos2, 120, 30), "3", customStyle)) 
		{
			buttonSound.audio.Play();
			canRestartWave3 = true;
            Application.LoadLevel("Wave3Obsticles");
        }
		
		GUI.skin = customSkin4;
		GUI.enabled = true;
		// Level 4 follows the same purchase path as level 5 at a price of 5000, gated by unlock.
		if (buyLevel4OC == false)
			if (GUI.Button(new Rect(Button3.pos1, Button3.pos2, 130, 30), "$5000", customStyle)) 
		    	if (unlock == true)
				{
					changeSound.audio.Play();
					Level4Lock.enabled = false;
					buyLevel4OC = true;
					// Same 2-then-3 handshake as level 5, read by Start and Awake through
					// showButton == 3.
					showButton = 2;
					Wallet.wallet -= 5000;
					GameSaveAndLoadNoDelete.SaveData();
				}
		
			
		if (showButton == 2)
			showButton = 3;
	
		if (buyLevel4OC == true)		
			if (GUI.Button(new Rect(Button3.pos1, Button3.pos2, 130, 30), "4", customStyle)) 
			{
				buttonSound.audio.Play();
				canRestartWave4 = true;
				Application.LoadLevel("Wave4Obsticles");
			}
		
		GUI.skin = customSkin;
		GUI.enabled = true;
		// Restoring the saved matrix here means only the level buttons above are scaled.
		GUI.matrix = svMat;
		if (GUI.Button(new Rect(DummieBackButton.pos1, DummieBackButton.pos2, 100, 30), "BACK", customStyle2)) 
		{
			buttonSound.audio.Play();
            Application.LoadLevel("CharacterCustomizationScreen");
        }
    }

    /// <summary>
    /// Drawn at the top of OnGUI while a level load is in progress, before the scaling matrix is
    /// applied, so its rectangle is in unscaled pixels.
    /// </summary>
    public virtual void ShowLoading()
    {
        if (Application.isLoadingLevel)
            GUI.Label(new Rect(50, 265, 375, 350), "LOADING...");
    }
}
