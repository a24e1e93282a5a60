/*
 * Each frame, enables the original touchdown component for the run-the-ball or obstacles
 * challenges, and the opposing one for catch-the-runningback.
 */
using UnityEngine;

[System.Serializable]
public class SwapTouchdownColliders : MonoBehaviour
{
	public TouchDown1 OriginalTouchdown;
	public TouchDown3 OpposingTouchdown;
	
	void Update(){
	if(ChallengeSelect.runTheBallselected == true || ChallengeSelect.ObsticlesChallenge == true){
		OriginalTouchdown.enabled=true;
		OpposingTouchdown.enabled=false;
	}
	else if(ChallengeSelect.catchTheRunningback){
		OriginalTouchdown.enabled=false;
		OpposingTouchdown.enabled=true;
		
	}
	}
}
