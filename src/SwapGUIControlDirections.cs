/*
 * Each frame, shows the control picture and hint text that match whichever challenge flag in
 * ChallengeSelect is set, and hides the rest. The three checks run in order, so if several flags
 * are true the last true one wins; if none is true, nothing is changed.
 */
using UnityEngine;

[System.Serializable]
public class SwapGUIControlDirections : MonoBehaviour
{
	public GUITexture runTheBallControls;
	public GUITexture obstaclesControls;
	public GUITexture catchTheRunningbackControls;
	
	public GUIText RAMTEXT;
	public GUIText HURDLE;
	void Update(){
	// Run-the-ball challenge: both hint texts are hidden.
	if(ChallengeSelect.runTheBallselected){
		RAMTEXT.gameObject.active = false;
		HURDLE.gameObject.active = false;
		runTheBallControls.gameObject.active = true;
		obstaclesControls.gameObject.active = false;
		catchTheRunningbackControls.gameObject.active = false;
	}
	
	// Obstacles challenge: only the HURDLE text is shown.
	if(ChallengeSelect.ObsticlesChallenge){
		RAMTEXT.gameObject.active = false;
		HURDLE.gameObject.active = true;
		obstaclesControls.gameObject.active = true;
		runTheBallControls.gameObject.active = false;
		catchTheRunningbackControls.gameObject.active = false;
	}
	
	// Catch-the-runningback challenge: only the RAMTEXT text is shown.
	if(ChallengeSelect.catchTheRunningback){
		RAMTEXT.gameObject.active = true;
		HURDLE.gameObject.active = false;
		catchTheRunningbackControls.gameObject.active = true;
		obstaclesControls.gameObject.active = false;
		runTheBallControls.gameObject.active = false;
	}
		
	}
}
