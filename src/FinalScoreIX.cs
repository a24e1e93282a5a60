/*
 * Runs the end-of-round results screen for a numbered wave challenge. Start credits the static
 * wallet once per scene load if the round counts as won. Update adds up the trophy flags and moves
 * the menu objects into place. OnGUI scales drawing to a 480x320 layout, draws the qualified or
 * not-qualified labels, sets the static completion, trophy and gold flags for the active wave, and
 * offers buttons that load the wave again or the directions scene. The outcome is read from static
 * state owned by other classes: which ChooseChallenge3.canRestartWaveN flag is set, the sack
 * flags, TouchDown3.istouchdown and newTimer.roundTime.
 */
using System;
using UnityEngine;

[Serializable]
public class FinalScoreIX : MonoBehaviour
{
	/// <summary>
	/// Three skins are swapped during OnGUI: the III skin for the loading label, the plain skin for
	/// the first labels and the buttons, and the II skin for the per-wave labels drawn last.
	/// </summary>
	public GUISkin customSkinIII;
	public GUISkin customSkinII;
	public GUISkin customSkin;
	/// <summary>
	/// Gold flags for the easy and hard difficulty. This class only ever sets them to true, in the
	/// per-wave blocks of OnGUI. Being static, they outlive this component when another scene is
	/// loaded.
	/// </summary>
	[NonSerialized]
	public static bool easyGold;
	[NonSerialized]
	public static bool hardGold;
	[NonSerialized]
	public static int trophyTime;
	/// <summary>
	/// Design resolution that every GUI rect in OnGUI is written against. Changing these values
	/// rescales every label and button at once.
	/// </summary>
	public float originalWidth = 480f;
	public float originalHeight = 320f;
	/// <summary>
	/// Filled again on every OnGUI call from the current screen size, so a window resize takes
	/// effect on the next GUI event.
	/// </summary>
	private Vector3 scale;
	/// <summary>
	/// Scene objects that Update moves to fixed positions. They must be assigned in the inspector
	/// for the tweens to have a target.
	/// </summary>
	public GameObject tryAgain;
	public GameObject exit;
	public GameObject endLevelTitle;
	public int money = 500;
	public Wallet walletMoney;
	/// <summary>
	/// Per-wave completion markers. They stay 0 until OnGUI finds the round qualified for that
	/// wave, which sets them to 1. Being static, they keep their value across scene loads within a
	/// run.
	/// </summary>
	[NonSerialized]
	public static int Level1Complete;
	[NonSerialized]
	public static int Level2Complete;
	[NonSerialized]
	public static int Level3Complete;
	[NonSerialized]
	public static int Level4Complete;
	[NonSerialized]
	public static int Level5Complete;
	[NonSerialized]
	public static int Level6Complete;
	[NonSerialized]
	public static int Level7Complete;
	[NonSerialized]
	public static int Level8Complete;
	[NonSerialized]
	public static int Level9Complete;
	[NonSerialized]
	public static int Level10Complete;
	/// <summary>
	/// Found by name in Start. Both buttons play its audio, so the scene needs an object named
	/// ButtonSound that carries an audio source.
	/// </summary>
	private GameObject buttonSound;
	/// <summary>
	/// Per-wave trophy flags, each 0 or 1. They are set together with the matching LevelNComplete
	/// value, and Update sums them into trophyTotal.
	/// </summary>
	[NonSerialized]
	public static int get1Trophie;
	[NonSerialized]
	public static int get2Trophie;
	[NonSerialized]
	public static int get3Trophie;
	[NonSerialized]
	public static int get4Trophie;
	[NonSerialized]
	public static int get5Trophie;
	[NonSerialized]
	public static int get6Trophie;
	[NonSerialized]
	public static int get7Trophie;
	[NonSerialized]
	public static int get8Trophie;
	[NonSerialized]
	public static int get9Trophie;
	[NonSerialized]
	public static int get10Trophie;
	/// <summary>
	/// Count of waves that have earned a trophy, from 0 to 10. It is recomputed every frame in
	/// Update, so it lags OnGUI's flag writes by at most one frame.
	/// </summary>
	[NonSerialized]
	public static int trophyTotal;

	/// <summary>
	/// Adds a flat 1000 to the shared static wallet, whichever wave is active.
	/// </summary>
	public virtual void EarnMoney()
	{
		Wallet.wallet += 1000;
	}

	/// <summary>
	/// Runs once when the results scene loads, so the wave reward is credited a single time per
	/// visit, not every frame. Each wave's reward is 1000 plus 500 for every wave after the first:
	/// wave 1 gives 1000, wave 4 gives 2500 and wave 10 gives 5500. The checks are independent ifs,
	/// so if several canRestartWave flags were true at once, each matching reward would be added.
	/// </summary>
	public virtual void Start()
	{
		buttonSound = GameObject.Find("ButtonSound");
		// The reward needs a sack, no touchdown and time left on the round timer, as the qualify
		// label in OnGUI does.
		if (ChooseChallenge3.canRestartWave1 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 1000;
		}
		if (ChooseChallenge3.canRestartWave2 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 1500;
		}
		if (ChooseChallenge3.canRestartWave3 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 2000;
		}
		if (ChooseChallenge3.canRestartWave4 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 2500;
		}
		if (ChooseChallenge3.canRestartWave5 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 3000;
		}
		if (ChooseChallenge3.canRestartWave6 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 3500;
		}
		if (ChooseChallenge3.canRestartWave7 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 4000;
		}
		if (ChooseChallenge3.canRestartWave8 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 4500;
		}
		if (ChooseChallenge3.canRestartWave9 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 5000;
		}
		if (ChooseChallenge3.canRestartWave10 && TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1)
		{
			Wallet.wallet += 5500;
		}

	}

	/// <summary>
	/// Keeps the running trophy count current and moves the three menu objects toward their target
	/// positions.
	/// </summary>
	public virtual void Update()
	{
		// Example: trophies earned on waves 2, 5 and 9 and no others give 0+1+0+0+1+0+0+0+1+0 = 3.
		trophyTotal = get1Trophie + get2Trophie + get3Trophie + get4Trophie + get5Trophie + get6Trophie + get7Trophie + get8Trophie + get9Trophie + get10Trophie;
		// The Vector2 targets convert implicitly to Vector3 with z = 0. Each call asks for the
		// move to take 3 seconds, and the calls are issued every frame with the same fixed
		// targets.
		iTween.MoveTo(tryAgain, new Vector2(300,330), 3f);
		iTween.MoveTo(exit, new Vector2(350,400), 3f);
		iTween.MoveTo(endLevelTitle, new Vector2(200,100), 3f);
	}
	
	/// <summary>
	/// Unity can call this several times per frame, once for each GUI event. Every flag write below
	/// only assigns 1 or true, so repeating it leaves the same state. Labels and buttons are placed
	/// in 480x320 design coordinates through a scaling matrix that is saved first and put back at
	/// the end.
	/// </summary>
	public virtual void OnGUI()
	{
		GUI.skin=customSkinIII; // <== the custom skin
		// Called before the scaling matrix is applied, so the loading label's rect is in raw
		// screen pixels, not design units.
		ShowLoading();
		GUI.skin=customSkin; // <== the custom skin
		// Example: on a 960x640 screen both factors are 2, so a label at (300,150) in design units
		// is drawn at (600,300) pixels.
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // calculate vert scale
		scale.z = 1;
		// GUI.matrix is global GUI state. It is saved here so it can be restored at the end of
		// this method, and other OnGUI scripts keep drawing unscaled.
		var svMat = GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		// Draws a blank label with the current skin at a position taken from EndLevelTitle's
		// static pos1 and pos2.
		GUI.Label(new Rect(EndLevelTitle.pos1,EndLevelTitle.pos2,500,500),"  ");
		var playerscore = HitTheManniquin3.score;
		GUI.enabled=true;
		
		// A round time of 1 or less counts as not qualified. The else branch then is skipped, and
		// every qualified label below also needs roundTime > 1, so no qualified label is drawn in
		// that case.
		if (newTimer.roundTime <= 1){
			GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
		}
		
		else if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
			GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
			// Marks completion and the trophy for whichever wave is active. It uses the same sack,
			// no touchdown and time-left test that Start used for the reward.
			if (ChooseChallenge3.canRestartWave1){
				Level1Complete = 1;
				get1Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave2){
				Level2Complete = 1;
				get2Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave3){
				Level3Complete = 1;
				get3Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave4){
				Level4Complete = 1;
				get4Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave5){
				Level5Complete = 1;
				get5Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave6){
				Level6Complete = 1;
				get6Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave7){
				Level7Complete = 1;
				get7Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave8){
				Level8Complete = 1;
				get8Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave9){
				Level9Complete = 1;
				get9Trophie = 1;
			}
			if (ChooseChallenge3.canRestartWave10){
				Level10Complete = 1;
				get10Trophie = 1;
			}
			
		}
		// Reloads the scene of the active wave: wave N maps to the scene named
		// "WaveNStopRunningback". The sound is played first, through the object found in Start.
		if(GUI.Button(new Rect(TryAgain.pos1,TryAgain.pos2,200,50), "TRY AGAIN", customStyle)){
			buttonSound.audio.Play();
			if(ChooseChallenge3.canRestartWave1){
				Application.LoadLevel("Wave1StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave2){
				Application.LoadLevel("Wave2StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave3){
				Application.LoadLevel("Wave3StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave4){
				Application.LoadLevel("Wave4StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave5){
				Application.LoadLevel("Wave5StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave6){
				Application.LoadLevel("Wave6StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave7){
				Application.LoadLevel("Wave7StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave8){
				Application.LoadLevel("Wave8StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave9){
				Application.LoadLevel("Wave9StopRunningback");
			}
			if(ChooseChallenge3.canRestartWave10){
				Application.LoadLevel("Wave10StopRunningback");
			}
		}
		// Drawn with its own style and a 100-wide rect, at a position taken from Exit's static
		// pos1 and pos2. It always leads to the directions scene, whichever wave is active.
		if(GUI.Button(new Rect(Exit.pos1,Exit.pos2,100,50), "EXIT", customStyle2)){
			buttonSound.audio.Play();
			Application.LoadLevel("DirectionsScreenStopTheRunningback");
		}

		// The per-wave blocks below draw their labels with the II skin. Their labels share the
		// rect at (300,150) or (250,150) with the earlier labels, so matching texts are drawn on
		// top of one another.
		GUI.skin=customSkinII; // <== the custom skin
		
		// Current "win" scenario #1
		
		if(ChooseChallenge3.canRestartWave1){
			
			// Qualifying on wave 1 sets the same completion and trophy flags as above and also a
			// gold flag. easyMetal is tested first, so if both difficulty flags were true only
			// easyGold would be set.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level1Complete = 1;
				get1Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			// A sack plus a sack by any of the other tacklers also qualifies and grants the same
			// flags and gold, again only without a touchdown and with time left.
			if(TacklePlayerII.sacked){
				// This test needs TacklePlayerII.sacked from the enclosing if, together with no
				// touchdown and time left. So whenever it passes, the block above has also passed,
				// and the same values are written a second time.
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level1Complete = 1;
					get1Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				// Reached when the main tackler has no sack but another tackler does. That counts
				// as not qualified for this wave.
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			// A touchdown always draws the not-qualified label; the blocks above set no flags then.
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			
			// With a sack and a touchdown together, a sack by another tackler adds one more
			// not-qualified label. It is drawn at x = 300, not 250, so it lands where the
			// qualified text would appear.
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #2
		
		if(ChooseChallenge3.canRestartWave2){
		
			// Wave 2 repeats the wave 1 rules exactly. Only the target flags differ,
			// Level2Complete and get2Trophie, so a change to the rules must be made in all ten
			// wave blocks.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level2Complete = 1;
				get2Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level2Complete = 1;
					get2Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #3
		
		if(ChooseChallenge3.canRestartWave3){
			
			// Wave 3 uses the same rules and writes Level3Complete and get3Trophie. Gold is again
			// chosen by easyMetal before hardMetal.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level3Complete = 1;
				get3Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level3Complete = 1;
					get3Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #4
		
		if(ChooseChallenge3.canRestartWave4){
			
			// Wave 4 uses the same rules and writes Level4Complete and get4Trophie.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level4Complete = 1;
				get4Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level4Complete = 1;
					get4Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #5
		
		if(ChooseChallenge3.canRestartWave5){
			
			// Wave 5 uses the same rules and writes Level5Complete and get5Trophie.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level5Complete = 1;
				get5Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level5Complete = 1;
					get5Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #6
		
		if(ChooseChallenge3.canRestartWave6){
			
			// Wave 6 uses the same rules and writes Level6Complete and get6Trophie.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level6Complete = 1;
				get6Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level6Complete = 1;
					get6Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #7
		
		if(ChooseChallenge3.canRestartWave7){
			
			// Wave 7 uses the same rules and writes Level7Complete and get7Trophie.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level7Complete = 1;
				get7Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level7Complete = 1;
					get7Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Current "win" scenario #8
		
		if(ChooseChallenge3.canRestartWave8){
			
			// Wave 8 uses the same rules and writes Level8Complete and get8Trophie.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level8Complete = 1;
				get8Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level8Complete = 1;
					get8Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		
		// Current "win" scenario #9
		
		if(ChooseChallenge3.canRestartWave9){
			
			// Wave 9 uses the same rules and writes Level9Complete and get9Trophie.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level9Complete = 1;
				get9Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level9Complete = 1;
					get9Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		
		// Current "win" scenario #10
		
		if(ChooseChallenge3.canRestartWave10){
			
			// Wave 10 uses the same rules and writes Level10Complete and get10Trophie. Its
			// matching reward in Start is the largest, 5500.
			if (TacklePlayerII.sacked == true && !TouchDown3.istouchdown && newTimer.roundTime > 1){
				GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
				Level10Complete = 1;
				get10Trophie = 1;
				if (RunTheBallDescription.easyMetal == true){
					easyGold = true;
				}
				else if (RunTheBallDescription.hardMetal == true){
					hardGold = true;
				}
			}
			if(TacklePlayerII.sacked){
				if ((cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true) && !TouchDown3.istouchdown && newTimer.roundTime > 1){
					GUI.Label(new Rect(300,150,500,500),"YOU QUALIFIED!!! " );
					Level10Complete = 1;
					get10Trophie = 1;
					if (RunTheBallDescription.easyMetal == true){
						easyGold = true;
					}
					else if (RunTheBallDescription.hardMetal == true){
						hardGold = true;
					}
				}
			}
			else if (cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TouchDown3.istouchdown){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
		
			if(TacklePlayerII.sacked){
				if(TouchDown3.istouchdown){
					GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}
			}
			else if (TouchDown3.istouchdown && TacklePlayerII.sacked){
				GUI.Label(new Rect(250,150,500,500),"YOU DID NOT QUALIFY!!! " );
			}
			if(TacklePlayerII.sacked && TouchDown3.istouchdown){
				if(cm.sacked == true || TackleTruckPlayer.sacked == true || TacklePlayerBehind.sacked == true){
					GUI.Label(new Rect(300,150,500,500),"YOU DID NOT QUALIFY!!! " );
				}	
			}
		}
		
		// Restoring the saved matrix keeps the scale applied here from carrying over to GUI drawn
		// by other scripts later in the same event.
		GUI.matrix = svMat; // restore matrix	
	}

	/// <summary>
	/// Shows a loading notice while a scene load is in progress, for example after TRY AGAIN or
	/// EXIT is pressed. The rect is in screen pixels because OnGUI calls this before scaling.
	/// </summary>
	public virtual void ShowLoading ()
	{
		// Application.isLoadingLevel is only true during a scene load, so the label is absent on
		// ordinary frames.
		if(Application.isLoadingLevel){
			GUI.Label(new Rect(50,265,375,350), "LOADING...");
		}
	}
	/// <summary>
	/// Explicit button styles for TRY AGAIN and EXIT. Because they are passed directly to
	/// GUI.Button, they replace the active skin's button style for those two buttons.
	/// </summary>
	public GUIStyle customStyle;
	public GUIStyle customStyle2;
}
