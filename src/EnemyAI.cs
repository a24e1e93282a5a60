/*
 * Drives an opposing football player that chases and tackles the target until the sacked flags on
 * TackleTruckPlayer, cm and TacklePlayerBehind are all true. Start sets up animation layers, finds
 * the scene objects and the target, starts Main as a parallel coroutine, then runs Attack over and
 * over as a nested coroutine. Attack steers through RotateTowardsPosition and drives the
 * CharacterController, and Main nudges it toward the target every 0.2 seconds at close range. The
 * static count, attackSpeed and attackRotateSpeed are shared by every instance.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
[RequireComponent (typeof (CharacterController))]
public class EnemyAI : MonoBehaviour 
{
	[System.NonSerialized]
	public static int count ;
	public float attackTurnTime=0.7f;
	public int rotateSpeed=2000;
	public float attackDistance=17.0f;
	public float extraRunTime=2.0f;
	public int damage=1;
	public GameObject footballPlayer;
	private GameObject footballPlayerDist;
	
	private GameObject runner;
	public GameObject wakeUpZombie;
	public GameObject findMainPlayer;
	public float idleTime=1.6f;
	public Vector3 punchPosition=new Vector3(0.4f,0,0.7f);
	public float punchRadius=1.1f;
	[System.NonSerialized]
	public static float attackSpeed=650;
	[System.NonSerialized]
	public static int attackRotateSpeed=1200;
	public float pickNextWaypointDistance=2.0f;
	
	private float attackAngle=10.0f;
	private bool isAttacking = false;
	private float lastPunchTime;
	
	public float attackRange = 30.0f;
	
	public float moveLittleBit=5.0f;
	public Transform target;
	private CharacterController characterController;
	
	public IEnumerator Start ()
	{
		wakeUpZombie = GameObject.Find("WakeUpZombieSound");
		// Higher layers override lower ones: SPEAR and TRUCK on layer 3 play over Run and
		// IdleRunningback on 2, and the victory dance on 4 overrides them all.
		footballPlayer.animation["IdleRunningback"].layer = 2;
		footballPlayer.animation["IdleRunningback"].wrapMode = WrapMode.Loop;		
		footballPlayer.animation["SPEAR"].layer = 3;
		footballPlayer.animation["SPEAR"].wrapMode = WrapMode.Once;
		footballPlayer.animation["TRUCK"].layer = 3;
		footballPlayer.animation["TRUCK"].wrapMode = WrapMode.PingPong;
		footballPlayer.animation["VictoryDanceNew1"].layer = 4;
		footballPlayer.animation["VictoryDanceNew1"].wrapMode = WrapMode.Loop;
		footballPlayer.animation["Run"].wrapMode = WrapMode.PingPong;
		footballPlayer.animation["Run"].layer = 2;
		
		danceNow = false;
		relaxPlayer=false;
		// attackSpeed is static and keeps the difficulty chosen on the description screen (650
		// unless one was chosen); hard mode raises it to 700.
		// Overrides whatever rotateSpeed the inspector holds.
		rotateSpeed=10000;
		if(Options.isButtonHardPressed)
			attackSpeed=700;
		runner=GameObject.Find("NewFBPlayer");
		footballPlayerDist=GameObject.Find("OPPOSINGNewFootballPlayerBlack");
		findMainPlayer=GameObject.Find("NewFootballPlayer");
		// An inspector-assigned target is kept; otherwise the object tagged Player is used, and a
		// null result from FindWithTag throws here.
		if (!target) 
			target = GameObject.FindWithTag("Player").transform;
		// The loop keeps restarting Attack until all three sacked flags are true, while Main runs
		// beside it.
		StartCoroutine(Main());
		 while(!TackleTruckPlayer.sacked || !cm.sacked || !TacklePlayerBehind.sacked)
		{
			yield return StartCoroutine(Attack());
		}
		
		
	}	
	
	public float RotateTowardsPosition (Vector3 targetPos, float rotateSpeed) 
	{
		float result;
		if(!TackleTruckPlayer.sacked||!cm.sacked||!TacklePlayerBehind.sacked)
		{
			
			Vector3 relative = transform.InverseTransformPoint(targetPos);
			// Atan2 of local x and z gives the signed yaw to the target in degrees: 0 straight
			// ahead, positive to the right, 180 behind.
			float angle = Mathf.Atan2(relative.x, relative.z) * Mathf.Rad2Deg ;
			// With rotateSpeed 10000 and a 0.02 s frame the cap is 200 degrees, so the turn
			// completes almost at once.
			float maxRotation = rotateSpeed * Time.deltaTime;
			float clampedAngle = Mathf.Clamp(angle, -maxRotation, maxRotation);
			transform.Rotate(0.0f, clampedAngle, 0.0f);
		
			// The unclamped angle is returned, so callers see how far off the target was before
			// this turn.
			result = angle;
		}
		else
			result = 0;
		return result;
		
	}
	
	
	public IEnumerator Attack ()
	{
		dist=(runner.transform.localPosition-transform.localPosition).magnitude;
		if(dist<3000)
		{
			if(!TackleTruckPlayer.sacked||!cm.sacked||!TacklePlayerBehind.sacked)
			{
				isAttacking = true;
				float angle=180.0f;
				float time =0;
				Vector3 direction = new Vector3 ();
				while(!TackleTruckPlayer.sacked||!cm.sacked||!TacklePlayerBehind.sacked)
				{
					time+=Time.deltaTime;
					angle = Mathf.Abs(RotateTowardsPosition (target.position, rotateSpeed));
					// Speed falls off with the angle: 0 degrees gives full attackSpeed, 45 gives
					// half, and 90 or more stops forward motion.
					float move=Mathf.Clamp01 ((90-angle)/90);
					direction = transform.TransformDirection(Vector3.forward * attackSpeed * move);
					// SimpleMove takes a velocity in units per second and applies gravity itself,
					// so no deltaTime scaling is needed.
					characterController.SimpleMove( direction);
		
					yield return null;
				}
				float timer=0;
	
				bool lostSight=false;
	
				while(!TackleTruckPlayer.sacked||!cm.sacked||!TacklePlayerBehind.sacked)
				{
					if (Mathf.Abs(angle)>40)
					{
						lostSight = true;
					}
		
					if (direction.magnitude <= attackDistance)
						yield break;
			
					Vector3 pos = transform.TransformPoint (punchPosition);
			
					// Hits are limited to one every 0.3 seconds.
					if (Time.time > lastPunchTime + 0.3f)
					{
						if((pos - target.position).magnitude < punchRadius)
						{
							target.SendMessage("Damage", damage);
					
							// The slam is built in local space: y is zeroed, z forced forward, and
							// x set to unit length with the sign opposite the target's side.
							Vector3 slamDirection = transform.InverseTransformDirection(target.position-transform.position);
							slamDirection.y = 0;
							slamDirection.z = 1;
							if(slamDirection.x < 0)
							slamDirection.x = 1;
							else
							slamDirection.x = -1;
							target.SendMessage("Slam", transform.TransformDirection(slamDirection));	
							lastPunchTime = Time.time;
						}
					}
					if (characterController.velocity.magnitude < attackSpeed*.3f){
			
						break;
					}
					yield return null;
				}
		
				isAttacking = false;
			}
		}
	}
	
	private bool danceNow;
	public float dist;
	private bool relaxPlayer;
	
	public IEnumerator keepMoving()
	{
		// Moves once at moveLittleBit, then after one second zeroes it, so later calls no longer
		// move.
		Vector3 keepMoving=transform.TransformDirection (Vector3.forward * moveLittleBit);
		characterController.SimpleMove(keepMoving);
		yield return new WaitForSeconds(1);
		moveLittleBit=0;
		
		// The dance plays only when this object is tagged IHitHim and danceNow is set; any other
		// tag returns to the idle loop.
		if(this.gameObject.tag=="IHitHim")
		{
			if(danceNow)
						footballPlayer.animation.CrossFade("VictoryDanceNew1");
		}
		else
		{
			footballPlayer.animation.Play("IdleRunningback");
		}
	}
	
	public void LateRun ()
	{
		footballPlayer.animation.CrossFade("Run");
	}

	
	public bool  CanSeeTarget ()
	{
		if(Vector3.Distance(transform.position, target.position) <= attackRange)
		{
			RaycastHit hit;
			// The target counts as seen only when it is the first collider on the line; anything
			// in between blocks sight.
			if(Physics.Linecast(transform.position, target.position, out hit))
			{
				if(hit.transform == target)
				return true;
			}
		}	
		return false;
	}
	
	public IEnumerator Main ()
	{
		// characterController is assigned here, not in Start; Main runs up to its first yield when
		// started, so it is set before the first Attack.
		characterController = GetComponent (typeof(CharacterController)) as CharacterController;
		while (!TackleTruckPlayer.sacked||!cm.sacked||!TacklePlayerBehind.sacked)
		{
			yield return new WaitForSeconds (.2f);
			
			Vector3 offset = transform.position - target.position;
			
			if (offset.magnitude < attackDistance)
			{
				// The raw offset is used as velocity, so speed equals distance: at 10 units away
				// it moves at 10 units per second for that frame.
				characterController.SimpleMove( target.position - transform.position);
			}
		}
		
	}
	
}
