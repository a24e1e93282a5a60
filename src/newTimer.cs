/*
 * Counts the static roundTime down by one whenever the floored Time.time rises past the value
 * stored on the frame before, and shows the result as minutes:seconds. Two seconds after the count
 * reaches 1, it loads a final-score scene chosen by the ChallengeSelect flags.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class newTimer : MonoBehaviour{

	
	static public float roundTime = 60;
	public GUIText timerText;

	public int thisSecond;
	public int lastSecond;
	
    public void Start (){
    roundTime = 60;
    }

    public void Update () {
    // Starts a new stopTime each frame; its body runs at once, up to its first yield.
    StartCoroutine_Auto (stopTime());
    }
    
    static public string outReadableTime (float time) {
      int minutes;
      int seconds;
      int totalSeconds;
      string timeString;
      
      // Example: 65.7 truncates to 65, giving "1:05".
      totalSeconds = (int)time;
      minutes = totalSeconds / 60;
      seconds = totalSeconds % 60;
      timeString = minutes + ":";
      if (seconds > 9)
         timeString = timeString + seconds;
      else
         timeString = timeString + "0" + seconds;
      return timeString;
   }
    
public IEnumerator stopTime (){
         thisSecond = Mathf.FloorToInt(Time.time);
        
         if ( thisSecond > lastSecond ){
            roundTime -= 1;
            timerText.text = outReadableTime(roundTime);
         }
         
         // The round ends at 1, not 0, so the last value shown is 0:01.
         if ( roundTime<= 1 ){
            timerText.enabled = false;
            // The round is over: Update stops here, so one wait and one load follow.
            enabled = false;
            yield return new WaitForSeconds (2);
            // Each flag is checked separately; with none set, no scene loads.
            if(ChallengeSelect.runTheBallselected){
            	Application.LoadLevel("FinalScore8");
            	}
            	if(ChallengeSelect.ObsticlesChallenge){
            	Application.LoadLevel("FinalScore12");
            	}
            	
            	if(ChallengeSelect.catchTheRunningback){
            	Application.LoadLevel("FinalScore9");
            	}
         }
         
         lastSecond = thisSecond;
      }



}
