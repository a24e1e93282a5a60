/*
 * Handles a tackle at this trigger. When an object tagged Player enters, it shows the flag, shakes
 * the camera, plays the hit and yell clips, makes the touchdown collider solid and sets sacked. It
 * then cross-fades the opponent into TackleII and the football player into TackleVI. Once TackleII
 * plays, Update starts TurnOffCollider, which disables the script, waits a second, destroys
 * destroyFlagPlayer and shakes the camera again.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TacklePlayerflag1 : MonoBehaviour
{
	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	/// <summary>
	/// Static, so one sack sets it for every instance of this class; both Start and Awake reset it
	/// to false.
	/// </summary>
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
	}
	
	public virtual void Awake()
	{
		sacked = false;
		
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
		// TurnOffCollider starts while TackleII plays; once sacked it turns this script off, so
		// one waits its second.
		if (opCharacter.animation.IsPlaying("TackleII"))
		{
			WaitToFallDown();
			StartCoroutine(TurnOffCollider());
		}
		
	}
	
	public virtual void OnTriggerEnter( Collider Hit)
	{
		if (Hit.gameObject.tag == "Player")
		{
			
			flag.active = true;
			cameraShake.StartCoroutine(cameraShake.CameraShake());
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			touchdownCollider.isTrigger = false;
			
			
			sacked = true;
			
			opCharacter.animation.CrossFade("TackleII");
			
			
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
