/*
 * Shows thisChallenge once any TrophyAward flag is set, and swaps it for allChallenge when all
 * three are set. OnGUI scales drawing from a 480x320 layout and restores GUI.matrix afterwards.
 * When all three are set, it draws a thanks label at WeltaRix.pos1/pos2.
 */
using UnityEngine;

public class DefeatChallengePrompt : MonoBehaviour {
	
	public GameObject thisChallenge;
	public GameObject allChallenge;
	static public int trophyTime;
	public float originalWidth = 480.0f;
	public float originalHeight = 320.0f;
	private Vector3 scale;
	public GameObject weltaRix;
	public GUISkin customSkin;
	public GUISkin customSkin2;
	
	public void OnGUI(){
		GUI.skin = customSkin2;
		GUI.skin = customSkin;
		WeltaRixs();
		// On a 960x640 screen the scale is (2, 2), so a rect at x 100 draws at pixel 200.
		scale.x = Screen.width/originalWidth;
		scale.y = Screen.height/originalHeight;
		scale.z = 1;
		var svMat = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
		
		if(TrophyAward.runTheBallTrophy == true && TrophyAward.obsticleTrophy == true && TrophyAward.truckTrophy == true){
			GUI.Label (new Rect (WeltaRix.pos1, WeltaRix.pos2, 500,500), "SPECIAL THANKS TO WELTARIX");
		}
		
		GUI.matrix = svMat;
	}
	
	public void Update()	{
		WeltaRixs();
		if(TrophyAward.runTheBallTrophy == true)thisChallenge.active = true;
		if(TrophyAward.obsticleTrophy == true)thisChallenge.active = true;
		if(TrophyAward.truckTrophy == true)thisChallenge.active = true;
		// This check runs after the single-flag ones, so with all three trophies thisChallenge
		// ends each frame inactive.
		if(TrophyAward.runTheBallTrophy == true && TrophyAward.obsticleTrophy == true && TrophyAward.truckTrophy == true){
				thisChallenge.active = false;
				allChallenge.active = true;
		}
	}
	
	public void WeltaRixs(){
		// This runs every frame and on every GUI event. Each call restarts a 3-second tween of
		// weltaRix toward (0, 245, 0).
		iTween.MoveTo(weltaRix, new Vector2(0, 245), 3);
	}
}
