/*
 * Ends a play when the ball carrier is struck from behind. A trigger hit from the object named
 * HitFromBehindCollider first uses up any equipped padding. Only when all three padding counters
 * are at or below zero does it set the static sacked flag, turn off controls, detach the camera
 * and play the fall animation. Update then starts WaitToFallDown, which loads a results scene
 * chosen by the selected challenge. Start must run before any hit, because it looks up the camera,
 * whistle and snarl objects the hit uses.
 */
using UnityEngine;
using System.Collections;

public class TacklePlayerBehind : MonoBehaviour {

	public GameObject opCharacter;
	public GameObject opCharacterDist;
	public GameObject mainFootballPlayer;
	public GameObject footballPlayer;
	public GameObject turnOffFootballPlayerCollider;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	private GameObject whistle;
	/// <summary>
	/// Static, so every instance and other scripts share one value. Both Awake and Start reset it
	/// to false whenever a scene creates this script.
	/// </summary>
	public static bool sacked;
	public Collider touchdownCollider;
	public BoxCollider playerBackCollider;
	public CapsuleCollider turnOffCapsule;
	private GameObject keepCameraOn;
	private GameObject snarl;
	public AnimationTest turnOffControls;
	public GameObject playerFallAnim; 
	public Camera cam1;
	public Camera cam2;
	
	
	// Use this for initialization
	void Start () {
		keepCameraOn = GameObject.Find("BirdViewCamera");
		whistle = GameObject.Find("WhistleBlow");
		snarl = GameObject.Find("SnarlSound");
		sacked = false;
		// Layer 6 lets the fall clip override clips on lower layers. ClampForever holds the clip's
		// last frame, so the player stays down.
		playerFallAnim.animation["HITFROMBEHIND"].layer = 6;
		playerFallAnim.animation["HITFROMBEHIND"].wrapMode = WrapMode.ClampForever;
	}

	void Awake()
	{
		sacked = false;
	}
	
	// Update is called once per frame
	void Update () {
		// While sacked, WaitToFallDown starts; it turns this script off, so it starts once.
		if (sacked == true)
		{
			StartCoroutine(WaitToFallDown());
		}
	
	}
	
	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.name == "HitFromBehindCollider"){
			
			// Each equipped padding level absorbs one hit: its counter drops by one on every
			// trigger from the behind collider.
			if(Upgrades.PaddingLevel1 == true){
				Upgrades.numberOfHits -= 1;
			}
			if(Upgrades.PaddingLevel2 == true){
				Upgrades.numberOfHits2 -= 1;
			}
			if(Upgrades.PaddingLevel3 == true){
				Upgrades.numberOfHits3 -= 1;
			}
			// The sack needs all three counters at or below zero, so any level not equipped must
			// already hold zero or less. Example: only level 1 is equipped, numberOfHits is 2 and
			// the others are 0. The first hit leaves 1 and nothing happens; the second leaves 0
			// and the player is sacked.
			if(Upgrades.numberOfHits <= 0 && Upgrades.numberOfHits2  <= 0 && Upgrades.numberOfHits3 <= 0) 
			{
				snarl.audio.Play();
				PlayerPadding.canStartHitting = false;
				turnOffControls.enabled = false;
				whistle.audio.enabled = true;
				Debug.Log("I should be hitting you from behind");
				audio.PlayOneShot(playerHitSound);
				audio.PlayOneShot(playerYell);
				// Once the touchdown collider is solid rather than a trigger, it stops raising
				// trigger events.
				touchdownCollider.isTrigger = false;
				sacked = true;
				gameObject.tag = "IHitHim";
				// Unparenting the camera and the fall model leaves them where they are in the
				// world. It also means deactivating the collider object below cannot switch them
				// off along with it if they were its children.
				keepCameraOn.transform.parent = null;
				playerFallAnim.transform.parent = null;
				turnOffFootballPlayerCollider.SetActiveRecursively(false);
				playerFallAnim.animation.Play("HITFROMBEHIND");			
				
			}
		}
		
	}
	
	public void shakeCamera()
	{
		if(sacked == true) {
	
		}
	}
	
	/// <summary>
	/// Does nothing unless sacked is set. Turning the script off stops Update from starting the
	/// coroutine again, while this coroutine keeps running. Each selected challenge flag adds its
	/// own whistle, 2.5 second wait and scene load, checked in the order shown.
	/// </summary>
	public IEnumerator  WaitToFallDown() {
		if(sacked == true) {
			enabled = false;

			if(ChallengeSelect.runTheBallselected == true)
			{
				whistle.audio.Play();
				yield return new WaitForSeconds(2.5f);
				Application.LoadLevel("FinalScore8");
			}
			if(ChallengeSelect.catchTheRunningback == true)
			{
				whistle.audio.Play();
				yield return new WaitForSeconds(2.5f);
				Application.LoadLevel("FinalScore9");
			}
			if(ChallengeSelect.ObsticlesChallenge == true)
			{
				whistle.audio.Play();
				yield return new WaitForSeconds(2.5f);
				Application.LoadLevel("FinalScore12");
			}
		}
	}
	
	/// <summary>
	/// Uses local positions, so the distance only has meaning when both objects share a parent
	/// space. Under 50 plays the spear clip and over 50 fades to running; at exactly 50 neither
	/// branch runs.
	/// </summary>
	public void TacklePlayer() {
		float enemyDistance = (footballPlayer.transform.localPosition - opCharacterDist.transform.localPosition).magnitude;
		if(enemyDistance < 50) {
			opCharacter.animation.Play("SPEAR");
			Debug.Log("I should be hitting you from behind");
			
		}
		else
		if(enemyDistance > 50) {
			opCharacter.animation.CrossFade("Run");
		}
		

			
		}
	}
