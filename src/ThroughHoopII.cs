/*
 * Scores a hoop worth double: when an object named Football(Clone) enters the trigger, the yell
 * plays, particles emit for two seconds, and both count and the class-wide score rise.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ThroughHoopII : MonoBehaviour
{
	public Rigidbody basketBall;
	public Rigidbody flameBall;
	public int count;
	public  bool running;
	public int endBonusTime = 6;
	public AudioClip net;
	[System.NonSerialized]
	public static int score;
	public ParticleEmitter particle;
	public AudioClip yellScore;
	
	// Update is called once per frame
	public virtual void  Update (){}
	
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if (other.gameObject.name == "Football(Clone)")
		{
			audio.PlayOneShot(yellScore);
			particle.emit = true;
			count++;
			// Two points per ball; score is static, so every ThroughHoopII instance adds to one
			// total.
			score += 2;
			yield return new WaitForSeconds(2);
			particle.emit = false;
		}
	}
	
	public virtual void StartTimer(){
		running = true;
		Invoke("EndTimer",endBonusTime);
		
	}
	
	public virtual void EndTimer(){
		count = 0;
		running = false;
	}
}
