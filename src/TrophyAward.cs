/*
 * Adds up the per-level completion counters of three FinalScore classes into static totals. It
 * sets a static flag and switches to TrophyScreen when a total first reaches its target: 10 for
 * the run-the-ball levels, 5 for obstacles and 10 for stopping the running back.
 */
using System;
using UnityEngine;

[Serializable]
public class TrophyAward : MonoBehaviour
{
	[NonSerialized]
	public static int trophyPrompt;
	[NonSerialized]
	public static int total;
	[NonSerialized]
	public static int total2;
	[NonSerialized]
	public static int total3;
	[NonSerialized]
	public static Boolean runTheBallTrophy;
	[NonSerialized]
	public static Boolean obsticleTrophy;
	[NonSerialized]
	public static Boolean truckTrophy;
	
	public void Update(){
		// These totals are recomputed every frame. UnlockTrophies reads the same values to decide
		// which trophies to show. Each trophy loads TrophyScreen once, when it is first awarded.
		total = FinalScoreVIII.Level1Complete + FinalScoreVIII.Level2Complete + FinalScoreVIII.Level3Complete + FinalScoreVIII.Level4Complete + FinalScoreVIII.Level5Complete + FinalScoreVIII.Level6Complete +
		FinalScoreVIII.Level7Complete + FinalScoreVIII.Level8Complete + FinalScoreVIII.Level9Complete + FinalScoreVIII.Level10Complete;
		// trophy 2 Obsticles
		total2 = FinalScoreXII.Level1Complete + FinalScoreXII.Level2Complete + FinalScoreXII.Level3Complete + FinalScoreXII.Level4Complete + FinalScoreXII.Level5Complete;
		// trophy 3 Stop runningback
		total3 = FinalScoreIX.Level1Complete + FinalScoreIX.Level2Complete + FinalScoreIX.Level3Complete + FinalScoreIX.Level4Complete + FinalScoreIX.Level5Complete + FinalScoreIX.Level6Complete +
		FinalScoreIX.Level7Complete + FinalScoreIX.Level8Complete + FinalScoreIX.Level9Complete + FinalScoreIX.Level10Complete;
		
		// Only an exact total of 10 triggers the award. For example, ten counters at 1 each
		// qualify, and a total of 11 does not. Because the flag is checked first, later frames at
		// 10 skip the scene load.
		if(total == 10 && !runTheBallTrophy){
			runTheBallTrophy = true;
			Application.LoadLevel("TrophyScreen");
		}
		if(total2 == 5 && !obsticleTrophy){
			obsticleTrophy = true;
			Application.LoadLevel("TrophyScreen");
		}
		// Zeroes total2 on TrophyScreen while the obstacle trophy is unearned. The value holds
		// only until the next Update recomputes it, but readers later in the same frame, such as
		// UnlockTrophies, then see 0 instead of the sum.
		if(Application.loadedLevelName == "TrophyScreen" && !obsticleTrophy)
			total2 = 0;
		
		// If several totals hit their targets in one frame, all of their flags are set in that
		// frame and TrophyScreen is requested for each.
		if(total3 == 10 && !truckTrophy){
			truckTrophy = true;
			Application.LoadLevel("TrophyScreen");
		}
		
		
	}
	
}
