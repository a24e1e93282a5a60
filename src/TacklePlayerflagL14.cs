/*
 * Runs a tackle that ends by switching on ten ring objects. When an object tagged Player enters
 * this trigger, it shows the flag, plays the hit and yell clips, makes the touchdown collider
 * solid and sets the static sacked flag. It then cross-fades the opponent into TackleII and the
 * football player into TackleVI. While TackleII plays, Update starts TurnOffCollider, which
 * disables the script, waits a second, destroys destroyFlagPlayer and activates every ring.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TacklePlayerflagL14 : MonoBehaviour
{
	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	/// <summary>
	/// Static, so it is shared by every instance of this class; Start and Awake both clear it.
	/// </summary>
	[System.NonSerialized]
	public static bool sacked;
	public Collider touchdownCollider;
	public EnemyAI stopOpponents;
	public GameObject OpfootballPlayer1;
	public GameObject OpfootballPlayer2;
	public GameObject OpfootballPlayer3;
	public GameObject OpfootballPlayer4;
	public GameObject OpfootballPlayer5;
	public GameObject OpfootballPlayer6;
	public GameObject OpfootballPlayer7;
	public SmoothFollow cameraShake;
	public GameObject flag;
	public GameObject destroyFlagPlayer;
	
	public GameObject ring1;
	public GameObject ring2;
	public GameObject ring3;
	
	public GameObject ring4;
	public GameObject ring5;
	public GameObject ring6;
	
	public GameObject ring7;
	public GameObject ring8;
	public GameObject ring9;
	public GameObject ring10;
	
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
		// Only while TackleII is playing does a coroutine start; once sacked it turns this script
		// off, so one starts.
		if (opCharacter.animation.IsPlaying("TackleII"))
		{
			WaitToFallDown();
			StartCoroutine(TurnOffCollider());
		}
	
	}
	
	public virtual void OnTriggerEnter(Collider Hit)
	{
		if (Hit.gameObject.tag == "Player")
		{
			
			flag.active = true;
			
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
			// Disabling first stops Update from starting more coroutines on later frames. This one
			// keeps running, because disabling a MonoBehaviour does not stop its coroutines.
			enabled = false;
			flag.active = true;
			yield return new WaitForSeconds(1);
			Destroy(destroyFlagPlayer);
			
			// The rings appear only after the one-second wait, in the same frame that
			// destroyFlagPlayer is removed.
			ring1.active = true;
			ring2.active = true;
			ring3.active = true;
			
			ring4.active = true;
			ring5.active = true;
			ring6.active = true;
			
			ring7.active = true;
			ring8.active = true;
			ring9.active = true;
			ring10.active = true;
		}
	}
	
	
	public virtual void WaitToFallDown()
	{
		if (sacked)
		{
		}
		
	}
}
