/*
 * Scores one point per object named Football(Clone) entering the hoop trigger, with a yell and a
 * two-second particle burst; StartTimer opens a window that EndTimer closes by clearing count.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ThroughHoopSecondLevel : MonoBehaviour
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
			// This static total belongs to ThroughHoopSecondLevel alone, separate from the other
			// hoop classes' score fields.
			score++;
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
