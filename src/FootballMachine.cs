/*
 * Keeps firing footballs from pos. Start runs Respawn for prefab 0 every 3 seconds; each copy is
 * launched with (xVel, yVel) times speed in this object's local axes and destroyed destroyTime
 * seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class FootballMachine : MonoBehaviour
{
	public Rigidbody[] theFootball;	
	public Rigidbody football;
	public float xVel;
	public float yVel;
	public int speed = 10;
	public bool dead = true;
	public Transform pos;
	public int destroyTime = 3;

	public void Start()
	{
		StartCoroutine(Respawn(0,3));
		
	}
	    public IEnumerator Respawn (int footballNumber, float delay) 
    {
	 // Checked only between spawns; if dead is false at Start, no ball is ever fired.
	 while (dead) 
	 {
		
		    yield return new WaitForSeconds(delay);
		
		    football = (Rigidbody)Instantiate(theFootball[footballNumber], pos.transform.position, pos.transform.rotation);
		   
		     football.velocity = transform.TransformDirection (xVel * speed, yVel * speed,0);
		    
		      StartCoroutine (DestroyFootball (football));
	
		 }
	   }
	
	 public IEnumerator DestroyFootball (Rigidbody football)
        {
       yield return new WaitForSeconds(destroyTime);
       Destroy (football.gameObject);
        }
		
}
