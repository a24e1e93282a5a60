/*
 * Launches a held ball each time Fire1 is released. The ball is spawned at pos under bowParent,
 * given gravity and a local-space velocity of (-xVel, -yVel) times speed, and replaced one second
 * later by MakeBall, which also re-enables input. DestroyBall removes each thrown ball destroyTime
 * seconds after launch.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FireIII : MonoBehaviour
{
	
	 public int amount = 50;
	 public static int speed = 10;
	 public Rigidbody bullet;
	 public AudioClip pistolSound;
	 public int destroyTime = 3;
	 public bool canControl = true;
	 public Transform pos;
	 public Rigidbody holdBullet;
	 public Transform bowParent;
	 public float yVel;
	 public float xVel;
	public GameObject warrior;
	public int range = 100;

	
	public GameObject startGaugeAnim;
	public StopGaugeII startGaugeScript;
	
	
	public FireII stopFire;
	
	public HandAnimation stopHandAnim;
	
	
	
	public void Awake ()
{

}

	
public void Start () 
{
	holdBullet = (Rigidbody)Instantiate(bullet, pos.transform.position, pos.transform.rotation);
	holdBullet.transform.parent = bowParent;
	
	
	warrior.rigidbody.transform.position = holdBullet.transform.position;
	
}


public void Update () 
{

	if(Input.GetButtonUp ("Fire1") && canControl)
		{	
			
			holdBullet.useGravity = true;		
			holdBullet.velocity = transform.TransformDirection (-xVel * speed, -yVel * speed,0); 
			StartCoroutine(MakeBall(pos));
			
			 // This receives the ball just thrown: MakeBall is started first but does not replace
			 // holdBullet until its one-second wait ends, so this reference is still the launched
			 // ball.
			 StartCoroutine (DestroyBall (holdBullet));
			// Blocks further shots until MakeBall re-arms after one second.
			canControl = false;	
			
		}
    
}



public IEnumerator MakeBall(Transform pos)
        {

       yield return new WaitForSeconds(1);
       holdBullet = (Rigidbody)Instantiate(bullet, pos.transform.position, pos.transform.rotation);
       holdBullet.transform.parent = bowParent;
       canControl = true;

        } 

    public IEnumerator DestroyBall(Rigidbody ball)
        {
       yield return new WaitForSeconds(destroyTime);
       Destroy (ball.gameObject);
        }
}
