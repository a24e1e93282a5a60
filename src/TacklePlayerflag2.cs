using UnityEngine;
using System.Collections;

[System.Serializable]
public class TacklePlayerflag2 : MonoBehaviour
{
	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	/// <summary>
	/// Static, so every TacklePlayerflag2 shares one flag; both Awake and Start reset it to false.
	/// </summary>
	[System.NonSerialized]
	public static bool sacked;
	public Collider touchdownCollider;
	public EnemyAI stopOpponents;
	public GameObject destroyFlagPlayer;
	
	public SmoothFollow cameraShake;
	public GameObject flag;
	// Use this for initialization
	public virtual void Start()
	{
	sacked = false;
		
	opCharacter.animation.Play();
		// On layer 1, TackleVI takes precedence over clips on lower layers once it is cross-faded
		// in.
		footballPlayer.animation["TackleVI"].layer = 1;
		
	}
	
	public virtual void Awake()
	{
		sacked = false;
		
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
			// This runs every frame, but TurnOffCollider does nothing until sacked is true; then it
			// turns this script off, so it runs once.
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
				
			// Destroying the flag player waits one second, and the shake then runs again.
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
