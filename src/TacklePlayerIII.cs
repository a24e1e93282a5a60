using UnityEngine;
using System.Collections;

/// <summary>
/// Tackle triggered by the Player tag; the tackler's TackleVI animation drives the carrier's fall,
/// the camera switch and the scene load.
/// </summary>
public class TacklePlayerIII : MonoBehaviour {

	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	public static bool sacked;
	public AudioClip whistle;
	public Collider touchdownCollider;
	public GameObject turnOffRunningPlayer;
	public GameObject cam1;
	public GameObject cam2;
	
	
	// Use this for initialization
	void Start () {
	
		sacked = false;
		opCharacter.animation.Play();
	}

	void Awake()
	{
		sacked = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Runs while TackleVI plays; once sacked, WaitToFallDown turns this script off, so the
		// fall and the whistle start once.
		if(opCharacter.animation.IsPlaying("TackleVI")){
			footballPlayer.animation.Play("FallBack");
			StartCoroutine(WaitToFallDown());
			TurnOffCollider();
			// Stops the carrier and the tackler from pushing each other apart during the tackle.
			Physics.IgnoreCollision(footballPlayer.collider, collider);
		}
	
	}
	
	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.tag == "Player"){
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			// Makes the touchdown collider solid so a tackled carrier cannot score.
			touchdownCollider.isTrigger = false;
			sacked = true;
			opCharacter.animation.CrossFade("TackleVI");
			footballPlayer.animation.CrossFade("FallBack");
			Physics.IgnoreCollision(footballPlayer.collider, collider);
			
		}
		
	}
	
	
	
	public void TurnOffCollider()
	{
		if(sacked == true) {
			cam1.active = true;
			cam2.active = false;
			// Destroys the running player; this runs once, as the sack turns this script off.
			Destroy(turnOffRunningPlayer);
			}
	}
	
	
	
	public IEnumerator  WaitToFallDown() {
		if(sacked == true) {
			enabled = false;
			// The whistle plays once, at 0.3 volume.
			audio.PlayOneShot(whistle, 0.3f);
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("FinalScore9");
		}
	}
	
	}
