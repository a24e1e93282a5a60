/*
 * Touchdown zone for FBPlayer: each entry plays the whistle and yell, sets istouchdown, pays 500
 * and saves, destroys eight opposing players and swaps the running model for the dance model, then
 * stops input and loads FinalScore10.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown4 : MonoBehaviour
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
	
	public virtual void  Awake (){
		// The static flag persists across scenes, so it is cleared when this object wakes.
		istouchdown = false;
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if (other.gameObject.name == "FBPlayer")
		{	
			audio.PlayOneShot(whistle);
			audio.PlayOneShot(touchDownYell);
			istouchdown = true;
			Wallet.wallet += 500;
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
			// Six seconds pass in total: one before input stops, five before the scene load.
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			yield return new WaitForSeconds(5);
			Application.LoadLevel ("FinalScore10");
		}
		
	}
	
}
