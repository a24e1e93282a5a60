/*
 * Runs a touchdown when an object named FBPlayer enters this trigger. It plays the whistle and
 * yell, sets the static touchdown flag, adds 1000 to the shared wallet and saves, removes the
 * eight opponents and swaps the runner's model for the dancing one. Because OnTriggerEnter returns
 * IEnumerator, Unity runs it as a coroutine, so it can wait before stopping control and loading
 * FinalScore12.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class TouchDown8 : MonoBehaviour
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
	
	public int money = 500;
	
	public void Awake()
	{
		// Statics outlive scene loads, so the flag is cleared each time this scene starts.
		istouchdown = false;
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
			
			// Control stays on for one second after the touchdown, and the results scene loads
			// five seconds after that.
			yield return new WaitForSeconds(1);
			characterMotor.enabled = false;
			
			
			yield return new WaitForSeconds(5);
			
			Application.LoadLevel("FinalScore12");
		}
	}
}
