/*
 * Runs a tackle at this trigger. When an object tagged Player enters, it shows the flag, activates
 * set3 with all its children, plays the hit and yell clips, makes the touchdown collider solid and
 * sets the static sacked flag. It then cross-fades the opponent into TackleII and the football
 * player into TackleVI. While TackleII plays, Update starts TurnOffCollider, which disables the
 * script and destroys destroyFlagPlayer one second later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TacklePlayerflagL16 : MonoBehaviour
{
	public GameObject opCharacter;
	public GameObject footballPlayer;
	public AudioClip playerHitSound;
	public AudioClip playerYell;
	/// <summary>
	/// Static, so one sack sets it for every instance of this class until Start or Awake clears it.
	/// </summary>
	[System.NonSerialized]
	public static bool sacked;
	public Collider touchdownCollider;
	public EnemyAI stopOpponents;
	public GameObject set3;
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
	
	public GameObject collide1;
	public GameObject collide2;
	public GameObject collide3;
	public GameObject collide4;
	public GameObject collide5;
	public GameObject collide6;
	public GameObject collide7;
	public GameObject collide8;
	public GameObject collide9;
	
	public GameObject collide10;
	public GameObject collide11;
	public GameObject collide12;
	public GameObject collide13;
	public GameObject collide14;
	public GameObject collide15;
	public GameObject collide16;
	public GameObject collide17;
	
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
		// While TackleII plays, TurnOffCollider starts; once sacked it reactivates set3, waits a
		// second and turns this script off, so it runs once.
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
			set3.SetActiveRecursively(true);
			audio.PlayOneShot(playerHitSound);
			audio.PlayOneShot(playerYell);
			// With isTrigger off, the touchdown collider blocks bodies physically instead of
			// reporting overlaps.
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
			// Disabling the script ends the per-frame restarts. This coroutine still runs through
			// its wait, because disabling a MonoBehaviour does not stop its coroutines.
			enabled = false;
			flag.active = true;
			set3.SetActiveRecursively(true);	
			yield return new WaitForSeconds(1);
		  Destroy(destroyFlagPlayer);
		}
	}
	
	
	public virtual void WaitToFallDown()
	{
		if (sacked)
		{
		}
		
	}
}
