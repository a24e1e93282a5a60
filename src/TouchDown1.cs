/*
 * Handles the touchdown for the run-the-ball and obstacle challenges: Start prepares two looping
 * dance clips and picks one at random, and the first Player-tagged entry stops the timer, plays
 * the chosen dance, pays 800 and saves, then hides the player and after ten seconds loads the
 * results scene for the active challenge.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown1 : MonoBehaviour
{
	GameObject touchDownYell;
	GameObject whistle;
	public GameObject bicepBand;
	[System.NonSerialized]
	public static bool isTouchDown;
	public GameObject runningPlayer;
	public GameObject dancePlayer;
	public GameObject parentPlayer;
	public GameObject turnOffOriginalFootball;
	public GameObject turnOffGrassSound;
	public CustomJersey turnOffJerseyNumbers;
	public CharacterEngine characterMotor;
	public newTimer time;
	public GameObject hitFromBehindCollider;
	[System.NonSerialized]
	public static bool earnMoney;
	public BreathingSound turnOffBreathing;
	public GameObject turnOffbackNumber;
	public GameObject turnOfffrontNumber;
	public GameObject turnOffLeftNumber;
	public GameObject turnOffRightNumber;
	public GameObject turnOffName;
	public int randomCelebrate;
	
	public virtual void  Awake (){
		isTouchDown = false;
		earnMoney = false;
	}
	
	public virtual void  Start (){
		// Layer 6 with looping lets the dance take precedence over lower-layer animations and keep
		// playing until the scene changes.
		dancePlayer.animation["VictoryDance"].layer = 6;
				dancePlayer.animation["VictoryDance"].wrapMode = WrapMode.Loop;
				dancePlayer.animation["VictoryDance2"].layer = 6;
				dancePlayer.animation["VictoryDance2"].wrapMode = WrapMode.Loop;
		touchDownYell = GameObject.Find ("TouchDownYell");
		whistle = GameObject.Find ("WhistleBlow2");
		isTouchDown = false;
		
		// The integer overload of Random.Range excludes the maximum, so this yields 0 or 1: 1
		// picks VictoryDance, 0 picks VictoryDance2.
		randomCelebrate = Random.Range(0,2);
		Debug.Log(randomCelebrate);
	}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "Player" && !isTouchDown)
		{	
			JumpPlatformCollision.tripped = false;
			// The sound objects found in Start are switched on through their AudioSource
			// components.
			whistle.audio.enabled = true;
			touchDownYell.audio.enabled = true;
			isTouchDown = true;
			time.enabled = false;
			if(randomCelebrate == 1)
			dancePlayer.animation.CrossFade("VictoryDance");
			else if(randomCelebrate == 0 || randomCelebrate == 2)
			dancePlayer.animation.CrossFade("VictoryDance2");
			Wallet.wallet += 800;
			GameSaveAndLoad.SaveData();
			yield return new WaitForSeconds(1);
			parentPlayer.active = false;
			yield return new WaitForSeconds(9);
			// FinalScore8 or FinalScore12 is chosen from the ChallengeSelect flags; with neither
			// set, no scene loads.
			if (ChallengeSelect.runTheBallselected == true)	
			Application.LoadLevel ("FinalScore8");
			if (ChallengeSelect.ObsticlesChallenge == true)	
			Application.LoadLevel ("FinalScore12");
		}
		}
}
