/*
 * Works like the level-8 touchdown trigger, with two additions. Update opens the end zone only
 * after a sack and a ring score of at least 10. The trigger also stops the level timer before the
 * six-second wait that leads to FinalScore13.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TouchDown9 : MonoBehaviour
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
	[NonSerialized]
	public static Boolean istouchdown = false;
	public DPAD characterMotor;
	public Collider baracade;
	public GameObject touchdown;
	public newTimerVIII time;
	
	public int money = 500;
	
	public void Awake()
	{
		istouchdown = false;
	}
	
	/// <summary>
	/// Checks every frame. Once both static conditions hold, the barricade collider is turned off
	/// so the runner can pass, and the touchdown object is shown. For example, sacked true with a
	/// score of 9 keeps the barricade closed, and a score of 10 opens it.
	/// </summary>
	public void Update(){
		if(TacklePlayerflagL14.sacked == true && ThroughRingScore.score >= 10){
			baracade.enabled = false;
			touchdown.active = true;
		}
	}

	public IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "FBPlayer")
		{
			audio.PlayOneShot(whistle);
			audio.PlayOneShot(touchDownYell);
			istouchdown = true;
			
	Wallet.wallet += 1000;
		GameSaveAndLoad.SaveData();
			
			// Stops the timer so it cannot keep counting during the six seconds before the scene
			// change.
			time.enabled = false;
		
		Destroy(OpfootballPlayer1);
		Destroy(OpfootballPlayer2);
		Destroy(OpfootballPlayer3);
		Destroy(OpfootballPlayer4);
		Destroy(OpfootballPlayer5);
		Destroy(OpfootballPlayer6);
		Destroy(OpfootballPlayer7);
		Destroy(OpfootballPlayer8);

		runningPlayer.renderer.enabled = false;
		dancePlayer.active = true;
			
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			
			
			yield return new WaitForSeconds(5);
			
			Application.LoadLevel("FinalScore13");
		}
	}
}
