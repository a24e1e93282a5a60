/*
 * Throws balls one at a time. Start spawns a ball at pos under bowParent. Pressing Fire1 while
 * canControl is set starts the gauge, releases the held ball with gravity and a velocity, and
 * schedules its destruction after destroyTime seconds. MakeBall spawns the next ball one second
 * later and counts it in the static points; the twentieth spawn loads scene 8 after a further 0.9
 * seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TestThrow : MonoBehaviour
{
	public Rigidbody bullet;
	public int amount;
	[System.NonSerialized]
	public static int speed = 10;
	public AudioClip pistolSound;
	public int destroyTime;
	public bool canControl;
	public Transform pos;
	public Rigidbody holdBullet;
	public Transform bowParent;
	public float yVel;
	public float xVel;
	public GameObject warrior;
	
	public int range;
	
	[System.NonSerialized]
	public static int points;
	public GameObject startGaugeAnim;
	public StopGauge startGaugeScript;
	public TestThrow stopFire;
	public HandAnimation stopHandAnim;
	
	public TestThrow()
	{
		amount = 50;
		
		destroyTime = 3;
		canControl = true;
		
		range = 100;
	}
	
	public virtual void  Awake()
	{
	}
	
	// Use this for initialization
	public virtual void  Start()
	{
		holdBullet = (Rigidbody)Instantiate(bullet, pos.transform.position, pos.transform.rotation);
		holdBullet.transform.parent = bowParent;
		warrior.rigidbody.transform.position = holdBullet.transform.position;
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
		
		if (Input.GetButtonDown("Fire1") && canControl)
		{
			audio.PlayOneShot(pistolSound);
			startGaugeAnim.animation.Play();
			startGaugeScript.enabled = true;
			stopFire.enabled = false;
			stopHandAnim.enabled = false;
			
			holdBullet.transform.parent = null;
			
			holdBullet.useGravity = true;
			
			// The velocity is given in this object's local axes and rotated into world space. With
			// xVel 2, yVel 3 and speed 10 it is (-20, -30, 0) before rotation.
			holdBullet.velocity = transform.TransformDirection(-xVel*speed,-yVel*speed,0);
			
			StartCoroutine(MakeBall (pos));
			// DestroyBall receives the thrown ball now, before MakeBall replaces holdBullet, so
			// the thrown ball is the one destroyed.
			StartCoroutine(DestroyBall(holdBullet));
			
			// Further throws are blocked until MakeBall spawns the next ball one second later.
			canControl = false;
		}
	}	
	
	
	public virtual IEnumerator MakeBall (Transform pos)
	{
		yield return new WaitForSeconds(1);
		holdBullet = (Rigidbody)Instantiate(bullet, pos.transform.position, pos.transform.rotation);
		
		holdBullet.transform.parent = bowParent;
		
		canControl = true;
		
		points ++;
		
		if (points == 20)
		{
			yield return new WaitForSeconds(0.9f);
			Application.LoadLevel(8);
		}
	}

	public virtual IEnumerator DestroyBall (Rigidbody ball)
	{

	yield return new WaitForSeconds(destroyTime);
	Destroy(ball.gameObject);
	}
}
