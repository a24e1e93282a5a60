/*
 * Runs a 60-second countdown in the static roundTime, stepping once per new whole second of
 * Time.time and showing minutes:seconds. It plays the whistle at 1 and loads FinalScore13 after a
 * two-second wait.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class newTimerVIII : MonoBehaviour{
	public AudioClip whistle;
	/// <summary>
	/// Start overwrites this with 60.
	/// </summary>
	static public float roundTime = 120;
	public GUIText timerText;

	public int thisSecond;
	public int lastSecond;
	
    public void Start (){
    roundTime = 60;
    }

    public void Update () {
    // Each frame starts stopTime anew, and it runs synchronously up to its first yield.
    StartCoroutine_Auto (stopTime());
    }
    
    static public string outReadableTime (float time) {
      int minutes;
      int seconds;
      int totalSeconds;
      string timeString;
      
      // 59 gives "0:59"; 60 would give "1:00".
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
         
         // roundTime steps by whole units from 60, so it equals 1 exactly once before the
         // component disables itself.
         if(roundTime == 1){
					audio.PlayOneShot(whistle);
 	}
         
         if ( roundTime <= 1 ){
            timerText.enabled = false;
            // The round is over: Update stops here, so one wait and one load follow.
            enabled = false;
            yield return new WaitForSeconds (2);
            Application.LoadLevel("FinalScore13");
         }
         
         lastSecond = thisSecond;
      }



}
