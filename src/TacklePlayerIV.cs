/*
 * Handles a tackle at the goal line. When an object tagged Player enters this trigger, it shows
 * the flag and touchdown objects, disables the barricade collider, shakes the camera and plays the
 * hit sounds. It then sets the static sacked flag and fades both characters into their tackle
 * clips. While TackleII plays, Update keeps replaying the carrier's clip and keeps the touchdown
 * object shown and the barricade off.
 */
using UnityEngine;

public class TacklePlayerIV : MonoBehaviour {
	
	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	public static bool sacked;
	public Collider touchdownCollider;
	public EnemyAI stopOpponents;
	public SmoothFollow cameraShake;
	public GameObject flag;
	public GameObject touchDown;
	public Collider baracade;
	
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
		if(opCharacter.animation.IsPlaying("TackleII")){
			footballPlayer.animation.Play("TackleVI");
			WaitToFallDown();
			TurnOffCollider();
		}
	
	}
	
	void OnTriggerEnter (Collider Hit) {
		if (Hit.gameObject.tag == "Player"){
			flag.active = true;
			touchDown.active = true;
			baracade.enabled = false;
			// The coroutine is started on the SmoothFollow component, so it runs under that
			// component and not under this script.
			cameraShake.StartCoroutine(cameraShake.CameraShake());
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			// A solid touchdown collider no longer raises trigger events after the tackle.
			touchdownCollider.isTrigger = false;
			sacked = true;
			opCharacter.animation.CrossFade("TackleII");
			footballPlayer.animation.CrossFade("TackleVI");
			
		}
		
	}
	
	
	
	public void TurnOffCollider()
	{
		if(sacked == true) {
			touchDown.active = true;
			baracade.enabled = false;
			}
	}
	
	public void WaitToFallDown() {
		if(sacked == true) {
			
		}
		if(sacked == true) {
		}
	}
	
	}
