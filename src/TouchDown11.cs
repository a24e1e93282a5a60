/*
 * Touchdown zone gated on rings: Update turns off the barrier collider once ThroughRingScore
 * reaches 10, and the first FBPlayer entry pays 1000, saves, stops the timer, shows the dance
 * model and loads FinalScore14 six seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown11 : MonoBehaviour
{
	public AudioClip touchDownYell;
	public AudioClip whistle;
	public GameObject runningPlayer;
	public GameObject dancePlayer;
	public GameObject parentPlayer;
	[System.NonSerialized]
	public static bool istouchdown;
	public DPAD characterMotor;
	public Collider baracade;
	public GameObject touchdown;
	public newTimerIX time;
	public int money = 500;
	
	
	public virtual void  Awake (){
		istouchdown = false;
	}
	
	public virtual void  Update (){
		// Checked every frame; for example, after the tenth ring score is 10 and the barrier
		// opens.
		if(ThroughRingScore.score>=10)
			baracade.enabled = false;
		
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if (other.gameObject.name == "FBPlayer" && !istouchdown)
		{	
			audio.PlayOneShot(whistle);
			audio.PlayOneShot(touchDownYell);
			istouchdown = true;
			Wallet.wallet += 1000;
			GameSaveAndLoad.SaveData();
			time.enabled = false;
			runningPlayer.renderer.enabled = false;
			dancePlayer.active = true;
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			yield return new WaitForSeconds(5);
			Application.LoadLevel ("FinalScore14");
		}
	}
}
