/*
 * Counts throws from the launch point and ends the level after five. Each Fire1 release launches
 * the held ball; one second later MakeBall spawns a new one, re-arms input and adds one to the
 * static points count. The call that reaches 5 waits a further 0.9 seconds and loads the
 * FinalScore2ndLevel scene.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FireSecondLevel : MonoBehaviour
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
	
	/// <summary>
	/// Static and separate from Fire.points; it survives scene reloads, so Start resets it when a
	/// level begins.
	/// </summary>
	public static int points;
	
	public GameObject startGaugeAnim;
	public StopGauge startGaugeScript;
	
	
	public FireSecondLevel stopFire;
	
	public HandAnimation stopHandAnim;
	
	
	
	public void Awake ()
{

}

	
public void Start () 
{
	holdBullet = (Rigidbody)Instantiate(bullet, pos.transform.position, pos.transform.rotation);
	holdBullet.transform.parent = bowParent;
	
	
	warrior.rigidbody.transform.position = holdBullet.transform.position;
	
	points = 0;
}


public void Update () 
{

	if(Input.GetButtonUp ("Fire1") && canControl)
		{	
			
			holdBullet.useGravity = true;		
			holdBullet.velocity = transform.TransformDirection (-xVel * speed, -yVel * speed,0); 
			StartCoroutine(MakeBall(pos));
			
			 StartCoroutine (DestroyBall (holdBullet));
			// Blocks further shots until MakeBall re-arms.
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
       
       // Uses == rather than >=, so only the call that brings the count to exactly 5 loads; with
       // the waits above, the load starts about 1.9 seconds after the fifth release.
       if (points == 5)
       
      {
      	 
      	 yield return new WaitForSeconds(.9f);
      	 
      	 
      	 Application.LoadLevel ("FinalScore2ndLevel");
      	 
      }
       
        } 

    public IEnumerator DestroyBall(Rigidbody ball)
        {
       yield return new WaitForSeconds(destroyTime);
       Destroy (ball.gameObject);
        }
}
