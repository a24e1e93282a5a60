/*
 * Touchdown zone gated on rings: Update deactivates the whole barrier object once ThroughRingScore
 * reaches 10, and an FBPlayer entry plays the sounds, sets isTouchDown, pays 1000, saves, stops
 * the timer and shows the dance model.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown2 : MonoBehaviour
{
	public AudioClip touchDownYell;
	public AudioClip whistle;
	[System.NonSerialized]
	public static bool isTouchDown;
	public GameObject runningPlayer;
	public GameObject dancePlayer;
	public GameObject parentPlayer;
	public DPAD characterMotor;
	public GameObject touchdown;
	public newTimerVII time;
	public bool ringsCollected;
	public int money = 500;
	public GameObject baracade;
	
	public virtual void  Awake (){
		isTouchDown = false;
	}
	
	public virtual void  Update (){
		if(ThroughRingScore.score>=10)
			baracade.active = false;
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if (other.gameObject.name == "FBPlayer")
		{	
			audio.PlayOneShot(whistle);
			audio.PlayOneShot(touchDownYell);
			isTouchDown = true;
			Wallet.wallet += 1000;
			GameSaveAndLoad.SaveData();
			time.enabled = false;
			runningPlayer.renderer.enabled = false;
			dancePlayer.active = true;
			// One second of dance before input stops, then five more before FinalScore7 loads.
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			yield return new WaitForSeconds(5);
			Application.LoadLevel ("FinalScore7");
		}
	}
}
