/*
 * Touchdown zone opened by a sack: once TacklePlayerflagL16 reports the sack, Update drops the
 * barrier collider and activates the touchdown object, and the first FBPlayer entry pays 1000,
 * saves, removes seven defenders and swaps in the dance model before FinalScore15 loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown12 : MonoBehaviour
{
	public AudioClip touchDownYell;
	public AudioClip whistle;
	public GameObject OpfootballPlayer1;
	public GameObject OpfootballPlayer2;
	public GameObject OpfootballPlayer3;
	public GameObject OpfootballPlayer4;
	public GameObject OpfootballPlayer5;
	public GameObject OpfootballPlayer6;
	public GameObject OpfootballPlayer7;
	public GameObject runningPlayer;
	public GameObject dancePlayer;
	public GameObject parentPlayer;
	[System.NonSerialized]
	public static bool istouchdown;
	public DPAD characterMotor;
	public Collider baracade;
	public GameObject touchdown;
	public int money = 500;
	
	
	public virtual void  Awake (){
		istouchdown = false;
	}
	
	public virtual void  Update (){
		
		// Runs every frame while sacked stays true, re-applying the same two settings.
		if(TacklePlayerflagL16.sacked == true){
			baracade.enabled = false;
			touchdown.active = true;
		}
	}
	
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		// istouchdown keeps the payout and save to a single entry.
		if (other.gameObject.name == "FBPlayer" && !istouchdown)
		{	
			audio.PlayOneShot(whistle);
			audio.PlayOneShot(touchDownYell);
			istouchdown = true;
			Wallet.wallet += 1000;
			GameSaveAndLoad.SaveData();
			Destroy (OpfootballPlayer1);
			Destroy (OpfootballPlayer2);
			Destroy (OpfootballPlayer3);
			Destroy (OpfootballPlayer4);
			Destroy (OpfootballPlayer5);
			Destroy (OpfootballPlayer6);
			Destroy (OpfootballPlayer7);
			runningPlayer.renderer.enabled = false;
			dancePlayer.active = true;
			// Input stops after one second; the scene loads five seconds after that.
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			yield return new WaitForSeconds(5);
			Application.LoadLevel ("FinalScore15");
		}
	}
}
