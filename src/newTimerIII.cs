/*
 * Counts the static roundTime down from 120, one step each time the floored Time.time rises above
 * the previous frame's value, and shows the result as minutes:seconds. Two seconds after it
 * reaches 1, it loads the FinalScore5 scene.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class newTimerIII : MonoBehaviour{

	/// <summary>
	/// Static, so it survives scene loads; Start sets it to 120.
	/// </summary>
	static public float roundTime = 120;
	public GUIText timerText;

	public int thisSecond;
	public int lastSecond;
	
    public void Start (){
    roundTime = 120;
    }

    public void Update () {
    // stopTime runs up to its first yield inside this call, so every frame performs one tick
    // check.
    StartCoroutine_Auto (stopTime());
    }
    
    static public string outReadableTime (float time) {
      int minutes;
      int seconds;
      int totalSeconds;
      string timeString;
      
      // Whole seconds are split into minutes and a zero-padded remainder, so 61 becomes "1:01".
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
         
         if ( roundTime <= 1 ){
            timerText.enabled = false;
            // The round is over: Update stops here, so one wait and one load follow.
            enabled = false;
            yield return new WaitForSeconds (2);
            Application.LoadLevel("FinalScore5");
         }
         
         lastSecond = thisSecond;
      }



}
