/*
 * Sacks the player when this object's trigger meets one named TruckCollider. The hit detaches the
 * bird-view camera, plays hit sounds, destroys the arrow object, sets the static sacked flag and
 * fades the tackler into HITFROMBEHIND. Update watches for that clip and starts WaitToFallDown,
 * which saves game data, blows the whistle and loads the results scene 1.5 seconds later.
 */
using UnityEngine;
using System.Collections;

public class TacklePlayerII : MonoBehaviour {

	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	public static bool sacked;
	private GameObject whistle;
	public GameObject destroyArrow;
	public SmoothFollow cameraShake;
	public int money = 500;
	public static int earnMoney;
	private GameObject cameraRemove;
	
	// Use this for initialization
	void Start () {
		sacked = false;
		opCharacter.animation.Play();
		// Layer 1 lets the hit clip override the base-layer clip started on the line above.
		opCharacter.animation["HITFROMBEHIND"].layer = 1;		
		whistle = GameObject.Find("WhistleBlow");
		cameraRemove = GameObject.Find("BirdViewCamera");
	
	}

	void Awake()
	{
		sacked = false;
	}
	
	// Update is called once per frame
	void Update () {
		// Starts WaitToFallDown while the fall animation plays; once sacked it turns this script
		// off, so saving and the whistle happen once.
		if(opCharacter.animation.IsPlaying("HITFROMBEHIND"))
		{
			StartCoroutine(WaitToFallDown());
			TurnOffCollider();
		}
	
	}
	
	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.name == "TruckCollider"){
			// Unparenting leaves the camera where it is in world space instead of moving with its
			// former parent.
			cameraRemove.transform.parent = null;
			whistle.audio.enabled = true;
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			Destroy(destroyArrow);
			sacked = true;
			opCharacter.animation.CrossFade("HITFROMBEHIND");
			
		}
		
	}
	
	
	
	public void TurnOffCollider()
	{
		if(sacked == true) {
	
		}
	}
	
	
	
	public IEnumerator  WaitToFallDown() {
		if(sacked == true) {
			enabled = false;
			GameSaveAndLoad.SaveData();
			whistle.audio.Play();
			// Saving happens before this wait, so the data is written even though the scene only
			// changes 1.5 seconds later.
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("FinalScore9");
		}
		if(sacked == true) {
			whistle.audio.enabled = true;
		}
	}
	
	}
