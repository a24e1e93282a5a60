/*
 * Drives a tackler that chases the ball carrier and leaps at it in mid-air. Every frame
 * TacklePlayer picks the run or MIDAIRTRUCK clip by distance. Contact with an object tagged Player
 * turns off the player's controls, plays hit sounds and sets the static sacked flag. The next
 * Update then plays the carrier's fall, ignores collisions between the two, switches cameras and
 * starts WaitToFallDown. That coroutine disables the script and loads the results scene after a
 * whistle and 1.5 seconds.
 */
using UnityEngine;
using System.Collections;

public class TacklePlayerInAIR : MonoBehaviour {

	public GameObject opCharacter;
	public GameObject opCharacterDist;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	public static bool sacked;
	public AudioClip whistle;
	public Collider touchdownCollider;
	public AnimationTest turnOffControls;
	public GameObject cam1;
	public GameObject cam2;
	
	// Use this for initialization
	void Start () {
	
		sacked = false;
		// Layer 2 lets the fall clip on the child model override clips on lower layers.
		footballPlayer.transform.Find("NewFootballPlayer").animation["Fallbackwards"].layer = 2;
		footballPlayer.transform.Find("NewFootballPlayer").animation["Fallbackwards"].wrapMode = WrapMode.Default;
		
		opCharacter.animation["Run"].layer = 2;
		opCharacter.animation["MIDAIRTRUCK"].layer = 2;
		// WrapMode.Once makes the leap play a single pass instead of looping.
		opCharacter.animation["MIDAIRTRUCK"].wrapMode = WrapMode.Once;
	}

	void Awake()
	{
		sacked = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Chooses between chasing and tackling every frame until the sack.
		TacklePlayer();
		
		// While sacked, the fall, camera switch and scene-load coroutine start once, as
		// WaitToFallDown turns this script off; while not sacked, the carrier's child animation is
		// kept stopped.
		if(sacked == true){
			footballPlayer.transform.Find("NewFootballPlayer").animation.Play("Fallbackwards");
			// Ignoring collisions between the carrier and this object stops their physics bodies
			// from pushing each other apart during the fall.
			Physics.IgnoreCollision(footballPlayer.collider, collider);
			StartCoroutine(WaitToFallDown());
			SwitchCameras();
			Physics.IgnoreCollision(footballPlayer.collider, collider);
		}
		else
		if (sacked == false){
			// Before the sack, the child model's animation is stopped every frame, so the fall
			// clip cannot start early.
			footballPlayer.transform.Find("NewFootballPlayer").animation.Stop();
		}
		
		
	
	}
	
	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.tag == "Player"){
			
			Debug.Log("I should be hitting you from front");
			turnOffControls.enabled = false;
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			touchdownCollider.isTrigger = false;
			sacked = true;
			opCharacter.animation.CrossFade("MIDAIRTRUCK");
			footballPlayer.transform.Find("NewFootballPlayer").animation.Play("Fallbackwards");
			
		}
		
	}
	
	
	
	public void SwitchCameras()
	{
		if(sacked == true) {
			cam1.active = true;
			cam2.active = false;
			}
	}
	
	
	
	public IEnumerator  WaitToFallDown() {
		if(sacked == true) {
			enabled = false;
			audio.PlayOneShot(whistle, 0.3f);
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("FinalScore8");
		}
	}
	
	public void TacklePlayer() {
		float enemyDistance = (footballPlayer.transform.localPosition - opCharacterDist.transform.localPosition).magnitude;
		// Under 120 units the leap starts; over 120 the tackler runs. At exactly 120 neither
		// branch runs and the current clip carries on. Example: positions 100 apart on one axis
		// give 100, so MIDAIRTRUCK fades in.
		if(enemyDistance  < 120) {
			opCharacter.animation.CrossFade("MIDAIRTRUCK");
		}
		else
		if(enemyDistance > 120) {
			opCharacter.animation.CrossFade("Run");
		}

			
		}
	}
