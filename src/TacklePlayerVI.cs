/*
 * Runs a head-on tackle. An object tagged Player entering the trigger sets off hit sounds, makes
 * the touchdown collider solid, sets the static sacked flag and fades the tackler into TackleVI
 * and the carrier into FallBack. While TackleVI plays, Update starts WaitToFallDown, shows cam1
 * and hides cam2, and ignores collisions between the pair. The coroutine disables the script and
 * loads FinalScore11 1.5 seconds after the whistle.
 */
using UnityEngine;
using System.Collections;

public class TacklePlayerVI : MonoBehaviour {

	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	public static bool sacked;
	public AudioClip whistle;
	public Collider touchdownCollider;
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
		// coroutine and the whistle start once.
		if(opCharacter.animation.IsPlaying("TackleVI")){
			footballPlayer.animation.Play("FallBack");
			StartCoroutine(WaitToFallDown());
			SwitchCameras();
			// Repeated each frame the clip runs, in addition to the call made at contact.
			Physics.IgnoreCollision(footballPlayer.collider, collider);
		}
	
	}
	
	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.tag == "Player"){
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			touchdownCollider.isTrigger = false;
			sacked = true;
			opCharacter.animation.CrossFade("TackleVI");
			footballPlayer.animation.CrossFade("FallBack");
			Physics.IgnoreCollision(footballPlayer.collider, collider);
			
		}
		
	}
	
	
	
	public void SwitchCameras()
	{
		// Does nothing until sacked, so the camera only switches after a real hit.
		if(sacked == true) {
			cam1.active = true;
			cam2.active = false;
			}
	}
	
	
	
	/// <summary>
	/// Returns at once unless sacked is set, so TackleVI playing before any contact does not end
	/// the level.
	/// </summary>
	public IEnumerator  WaitToFallDown() {
		if(sacked == true) {
			enabled = false;
			audio.PlayOneShot(whistle, 0.3f);
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("FinalScore11");
		}
	}
	
	}
