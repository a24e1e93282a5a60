/*
 * Decides whether contact brings the player down. Each time an object tagged Player enters this
 * trigger, the hit clips play and one hit comes off the counter of each padding level that is on.
 * Only when all three counters are at or below zero does the sack happen: it freezes controls,
 * detaches the camera and the fall model, and plays SPEARED. Update then starts WaitToFallDown,
 * which blows the whistle and, 2.5 seconds later, loads the score scene for the challenge
 * ChallengeSelect marks.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TackleTruckPlayer : MonoBehaviour
{
	public GameObject opCharacter;
	public GameObject opCharacterDist;
	public GameObject mainFootballPlayer;
	public GameObject footballPlayer;
	public GameObject turnOffFootballPlayerCollider;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	[System.NonSerialized]
	public static bool sacked;
	private GameObject whistle;
	private GameObject snarl;
	public Collider touchdownCollider;
	public AnimationTest turnOffControls;
	public BoxCollider playerBackCollider;
	public CapsuleCollider turnOffCapsule;
	public int Speed = 200;
	
	public Camera cam1;
	public Camera cam2;
	
	private GameObject keepCameraOn;
	
	public GameObject playerFallAnim;

	
	// Use this for initialization
	public virtual void Start()
	{
		
		sacked = false;
		
		// Each object is found by its exact name once here. If one is missing, Find returns null
		// and later uses of that field throw.
		keepCameraOn = GameObject.Find("BirdViewCamera");

		whistle = GameObject.Find("WhistleBlow");
		snarl = GameObject.Find("SnarlSound");
		
		opCharacter.animation["Run"].layer = 2;
		opCharacter.animation["TRUCK"].layer = 2;
		
		
		playerFallAnim.animation["HITFROMBEHIND"].layer = 6;
		// ClampForever holds the final frame after the clip ends, so the fallen pose stays instead
		// of looping or resetting.
		playerFallAnim.animation["HITFROMBEHIND"].wrapMode = WrapMode.ClampForever;
			
		playerFallAnim.animation["SPEARED"].layer = 6;
		playerFallAnim.animation["SPEARED"].wrapMode = WrapMode.ClampForever;
	}
	
	public virtual void Awake()
	{
		
		sacked = false;
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
		// While sacked, WaitToFallDown starts and waits 2.5 seconds before loading a score scene;
		// it turns this script off, so it starts once.
		if (sacked)
			StartCoroutine(WaitToFallDown());
	}
	
	public virtual void  OnTriggerEnter(Collider Hit)
	{
		if (Hit.gameObject.tag == "Player")
		{
			
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			
			if (Upgrades.PaddingLevel1)
			{
			Upgrades.numberOfHits -= 1;
			}
			if (Upgrades.PaddingLevel2)
			{
			Upgrades.numberOfHits2 -= 1;
			}
			if (Upgrades.PaddingLevel3)
			{
			Upgrades.numberOfHits3 -= 1;
			}
			
			// A counter whose padding level is off is never lowered here, so it must already be at
			// or below zero for the sack to happen.
			if (Upgrades.numberOfHits <= 0 && Upgrades.numberOfHits2 <= 0 && Upgrades.numberOfHits3 <= 0)
			{
				snarl.audio.Play();
			PlayerPadding.canStartHitting=false;
			turnOffControls.enabled = false;
			whistle.audio.enabled = true;
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			touchdownCollider.isTrigger = false;
			sacked = true;
		gameObject.tag = "IHitHim";

			
			// Detached from their parents, so they stay where they are in the world instead of
			// following them.
			keepCameraOn.transform.parent = null;
			playerFallAnim.transform.parent = null;
		
			turnOffFootballPlayerCollider.SetActiveRecursively(false);
			turnOffFootballPlayerCollider.collider.enabled = false;
			playerFallAnim.animation.Play("SPEARED");
				
		}
		}
	}
	
	public virtual void  SwitchCameras()
	{
		if (sacked && SwitchCamera.FPCameraSwitch)
		{
			cam1.enabled = false;
			cam2.enabled = true;
		}
	}
	
	public virtual IEnumerator WaitToFallDown()
	{
		if (sacked)
		{
		enabled = false;
		// If none of the three challenge flags is set, the coroutine ends with the script disabled
		// and no scene loaded.
		if (ChallengeSelect.runTheBallselected)
		{
			whistle.audio.enabled = true;
			whistle.audio.Play();
			yield return new WaitForSeconds(2.5f);
			Application.LoadLevel("FinalScore8");
		}
		
		if (ChallengeSelect.catchTheRunningback)
		{
			whistle.audio.Play();
			yield return new WaitForSeconds(2.5f);
			Application.LoadLevel("FinalScore9");
		}
		
		if (ChallengeSelect.ObsticlesChallenge)
		{
			whistle.audio.Play();
			yield return new WaitForSeconds(2.5f);
			Application.LoadLevel("FinalScore12");
		}
		}
	}
	
	
	public virtual void  TacklePlayer()
	{
		// Uses local positions. At a distance of 100 the opponent cross-fades to TRUCK and at 150
		// to Run; at exactly 120 neither branch runs, so the current clip continues.
		float enemyDistance = (footballPlayer.transform.localPosition - opCharacterDist.transform.localPosition).magnitude;
		
		if (enemyDistance < 120)
		{
			opCharacter.animation.CrossFade("TRUCK");
		}
		else if (enemyDistance > 120)
		{
			opCharacter.animation.CrossFade("Run");
		}
	}
}
