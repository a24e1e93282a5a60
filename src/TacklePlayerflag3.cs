/*
 * Runs a tackle at this trigger without cross-fading the opponent. When an object tagged Player
 * enters, it shows the flag, shakes the camera, plays the hit and yell clips, makes the touchdown
 * collider solid, sets the static sacked flag and cross-fades the football player into TackleVI.
 * Update then starts TurnOffCollider, which disables this script, waits one second, destroys
 * destroyFlagPlayer and shakes the camera again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TacklePlayerflag3 : MonoBehaviour
{
	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	[System.NonSerialized]
	public static bool sacked;
	public Collider touchdownCollider;
	public EnemyAI stopOpponents;
	public SmoothFollow cameraShake;
	public GameObject flag;
	public GameObject destroyFlagPlayer;
	
	// Use this for initialization
	public virtual void Start()
	{
	sacked = false;
		
	opCharacter.animation.Play();
	// On layer 1, TackleVI takes precedence over layer-0 clips when cross-faded, instead of
	// blending with them.
	footballPlayer.animation["TackleVI"].layer = 1;
		
	}
	
	public virtual void Awake()
	{
		sacked = false;
		
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
			// This has no animation check; once sacked is true, TurnOffCollider turns this script
			// off, so it runs once.
			WaitToFallDown();
			StartCoroutine(TurnOffCollider());
	
	}
	
	public virtual void OnTriggerEnter(Collider Hit)
	{
		if (Hit.gameObject.tag == "Player")
		{
			
			flag.active = true;
			cameraShake.StartCoroutine(cameraShake.CameraShake());
			
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			touchdownCollider.isTrigger = false;
			
			sacked = true;
			
			footballPlayer.animation.CrossFade("TackleVI");
		}
		
	}
	
	public virtual IEnumerator TurnOffCollider()
	{
		if (sacked)
		{
			enabled = false;
			flag.active = true;
			yield return new WaitForSeconds(1);
			Destroy(destroyFlagPlayer);
			
			cameraShake.StartCoroutine(cameraShake.CameraShake());
		}
	}
	
	
	public virtual void WaitToFallDown()
	{
		if (sacked)
		{
		}
		
	}
}
