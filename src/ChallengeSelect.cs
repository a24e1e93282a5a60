/*
 * Draws three side-by-side buttons in each OnGUI call and turns a press into static flags plus a
 * scene request. Because the flags are static, they outlive the scene change, so scripts of the
 * next scene can read which challenge was picked.
 */
using UnityEngine;

/// <summary>
/// The challenge choice: each button marks its challenge alone and goes on to the
/// customisation screen.
/// </summary>
public class ChallengeSelect : MonoBehaviour {

	public GUISkin customSkin;
	public static bool runTheBallselected;
	public static bool ObsticlesChallenge;
	public static bool catchTheRunningback;

	public void OnGUI () {

		// This is set before the buttons because a skin applies only to the controls drawn after
		// it.
		GUI.skin = customSkin;

		if(GUI.Button(new Rect(40, 150, 130, 50), "RUN THE BALL")){
			runTheBallselected = true;
			ObsticlesChallenge = false;
			catchTheRunningback = false;
			Application.LoadLevel("CharacterCustomizationScreen");
		}

		if(GUI.Button(new Rect(180, 150, 130, 50), "OBSTACLES")){
			runTheBallselected = false;
			ObsticlesChallenge = true;
			catchTheRunningback = false;
			Application.LoadLevel("CharacterCustomizationScreen");
		}

		if(GUI.Button(new Rect(320, 150, 130, 50), "STOP THE RUNNINGBACK")){
			runTheBallselected = false;
			ObsticlesChallenge = false;
			catchTheRunningback = true;
			Application.LoadLevel("CharacterCustomizationScreen");
		}
	}
}
