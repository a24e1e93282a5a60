/*
 * Handles a tackler's hit on an object tagged Player. Every contact plays the hit sounds and
 * spends one hit from each equipped padding level. The sack follows only when all three counters
 * are at or below zero. It stops player controls, makes the touchdown collider solid, retags this
 * object, unparents the bird-view camera, hides the main player's renderer and turns on the
 * footballPlayer object. Update then starts WaitToFallDown, which disables the script and loads a
 * results scene chosen by challenge after a whistle and a 2.5 second wait.
 */
using UnityEngine;
using System.Collections;

public class cm : MonoBehaviour {

	public GameObject opCharacter;
	public GameObject opCharacterDist;
	public GameObject mainFootballPlayer;
	public GameObject footballPlayer;
	public GameObject turnOffFootballPlayerCollider;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	/// <summary>
	/// Static and shared by every instance; Awake and Start both reset it to false when a scene
	/// creates this script.
	/// </summary>
	public static bool sacked;
	private GameObject whistle;
	public Collider touchdownCollider;
	public BoxCollider playerBackCollider;
	public CapsuleCollider turnOffCapsule;
	private GameObject keepCameraOn;
	private GameObject snarl;
	public AnimationTest turnOffControls;
	public SmoothFollow cameraShake;
	public int Speed = 100;
	public Camera cam1;
	public Camera cam2;
	
	// Use this for initialization
	void Start () {
		sacked = false;
		keepCameraOn = GameObject.Find("BirdViewCamera");
		whistle = GameObject.Find("WhistleBlow");
		snarl = GameObject.Find("SnarlSound");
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
		if (Hit.gameObject.tag == "Player"){
			// These sounds play on every contact, padded or not; a sack plays them a second time
			// below.
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			if(Upgrades.PaddingLevel1 == true){
				Upgrades.numberOfHits -= 1;
			}
			if(Upgrades.PaddingLevel2 == true){
				Upgrades.numberOfHits2 -= 1;
			}
			if(Upgrades.PaddingLevel3 == true){
				Upgrades.numberOfHits3 -= 1;
			}
			// The sack needs all three counters at or below zero, so a level not equipped must
			// already hold zero or less. Example: only level 2 is equipped, with numberOfHits2 at
			// 1 and the others at 0. The first contact leaves 0 and the sack runs.
			if(Upgrades.numberOfHits <= 0 && Upgrades.numberOfHits2  <= 0 && Upgrades.numberOfHits3 <= 0) 
			{
				snarl.audio.Play();
				turnOffControls.enabled = false;
				whistle.audio.enabled = true;
				audio.PlayOneShot(playerHitSound);
				audio.PlayOneShot(playerYell);
				touchdownCollider.isTrigger = false;
				sacked = true;
				gameObject.tag = "IHitHim";
				// Unparenting keeps the camera in place when the collider object below is
				// deactivated.
				keepCameraOn.transform.parent = null;
				turnOffFootballPlayerCollider.SetActiveRecursively(false);
	            // The main model is hidden only through its renderer, and footballPlayer is
	            // activated with all its children, so a second model is shown in its place.
	            mainFootballPlayer.renderer.enabled = false;
								
				footballPlayer.SetActiveRecursively(true);
				
				
			}
		}
		
	}
	
	
	
	public void SwitchCameras()
	{
		// Switches only when both the sack and the first-person camera flag are set: cam1 turns
		// off and cam2 on.
		if(sacked == true && SwitchCamera.FPCameraSwitch == true){
			cam1.enabled = false;
			cam2.enabled = true;
		}
	}
	
	
	
	public IEnumerator  WaitToFallDown() {
		if(sacked == true) {
			enabled = false;
			// Each challenge flag is checked in turn with its own whistle, 2.5 second wait and
			// load. With neither flag set, no scene loads.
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
		}
	}
	
	public void TacklePlayer() {
		// Uses local positions. Under 50 plays the spear clip and over 50 fades to running; at
		// exactly 50 the current clip is left alone.
		float enemyDistance = (footballPlayer.transform.localPosition - opCharacterDist.transform.localPosition).magnitude;
		if(enemyDistance < 50) {
			opCharacter.animation.Play("SPEAR");
		}
		else
		if(enemyDistance > 50) {
			opCharacter.animation.CrossFade("Run");
		}
		

			
		}
	}
