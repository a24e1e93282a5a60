/*
 * Ends the level when FBPlayer reaches the end zone: it pays 500 into the wallet and saves,
 * removes eleven opposing players, swaps the running model for the dancing one, then freezes
 * control and loads the final score scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown : MonoBehaviour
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
	public GameObject OpfootballPlayer9;
	public GameObject OpfootballPlayer10;
	public GameObject OpfootballPlayer11;
	public GameObject runningPlayer;
	public GameObject dancePlayer;
	public GameObject parentPlayer;
	[System.NonSerialized]
	public static bool istouchdown;
	public DPAD characterMotor;
	[System.NonSerialized]
	public static bool earnMoney;
	public GameSaveAndLoad gameSave;
	
	public virtual void  Awake (){
		// Statics survive level loads, so they are cleared each time the scene starts.
		istouchdown = false;
		earnMoney = false;
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		// istouchdown makes the touchdown fire once; later entries are ignored.
		if (other.gameObject.name == "FBPlayer" && !istouchdown)
		{			
			audio.PlayOneShot(whistle);
			audio.PlayOneShot(touchDownYell);
			istouchdown = true;
			Wallet.wallet += 500;
			// Saving right after the payout stores the reward before the scene changes.
			GameSaveAndLoad.SaveData();
			Destroy (OpfootballPlayer1);
			Destroy (OpfootballPlayer2);
			Destroy (OpfootballPlayer3);
			Destroy (OpfootballPlayer4);
			Destroy (OpfootballPlayer5);
			Destroy (OpfootballPlayer6);
			Destroy (OpfootballPlayer7);
			Destroy (OpfootballPlayer8);
			Destroy (OpfootballPlayer9);
			Destroy (OpfootballPlayer10);
			Destroy (OpfootballPlayer11);
			runningPlayer.renderer.enabled = false;
			dancePlayer.active = true;
			// The dance runs one second before input stops, then five more before FinalScore8
			// loads, six seconds in all.
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			yield return new WaitForSeconds(5);
			Application.LoadLevel ("FinalScore8");
		}
	}
}
