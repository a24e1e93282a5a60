using UnityEngine;
using System.Collections;

[System.Serializable]
public class Fire : MonoBehaviour
{
	
	 public int amount = 50;
	 /// <summary>
	 /// Static, so every Fire instance shares one speed value.
	 /// </summary>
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
	
	/// <summary>
	/// Static, so it is not reset by a scene reload; Start resets it when a drill begins, so the ==
	/// check below is met again.
	/// </summary>
	public static int points;
	
	public GameObject startGaugeAnim;
	public StopGauge startGaugeScript;
	
	
	public Fire stopFire;
	
	public HandAnimation stopHandAnim;
	
	
	
	public void Awake ()
{

}

	
public void Start () 
{
	// The first ball is created here; Update dereferences holdBullet, so pos, bullet and bowParent
	// have to be assigned.
	holdBullet = (Rigidbody)Instantiate(bullet, pos.transform.position, pos.transform.rotation);
	holdBullet.transform.parent = bowParent;
	
	
	warrior.rigidbody.transform.position = holdBullet.transform.position;
	
	// A new drill counts its throws and hoops afresh.
	points = 0;
	ThroughHoop.score = 0;
}


public void Update () 
{

	if(Input.GetButtonUp ("Fire1") && canControl)
		{	
			
			// The held ball has gravity enabled only when it is released.
			holdBullet.useGravity = true;		
			holdBullet.velocity = transform.TransformDirection (-xVel * speed, -yVel * speed,0); 
			StartCoroutine(MakeBall(pos));
			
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
       
       
       points =points + 1;
       
       // Exact match, so exactly the tenth respawn triggers the scene change.
       if (points == 10)
       
      {
      	 
      	 yield return new WaitForSeconds(.9f);
      	 
      	 
      	 Application.LoadLevel ("FinalScore");
      	 
      }
       
        } 

    public IEnumerator DestroyBall(Rigidbody ball)
        {
       yield return new WaitForSeconds(destroyTime);
       Destroy (ball.gameObject);
        }
}
