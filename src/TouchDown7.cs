/*
 * Touchdown zone opened by three sacks: Update disables the barrier collider once all three
 * TacklePlayerflag classes report sacked, and the first FBPlayer entry pays 1000, saves, removes
 * eight defenders, swaps in the dance model and loads FinalScore11 six seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown7 : MonoBehaviour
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
	public GameObject OpfootballPlayer8;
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
		// All three flags must be true together; two of three keeps the barrier solid.
		if(TacklePlayerflag1.sacked == true && TacklePlayerflag2.sacked == true && TacklePlayerflag3.sacked == true)
		baracade.enabled = false;
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		// The istouchdown guard makes the payout happen once per scene.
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
			Destroy (OpfootballPlayer8);
			runningPlayer.renderer.enabled = false;
			dancePlayer.active = true;
			// Input is disabled one second into the dance, and the scene loads five seconds after
			// that.
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			yield return new WaitForSeconds(5);
			Application.LoadLevel ("FinalScore11");
		}
	}
}
