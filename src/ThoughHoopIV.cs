/*
 * Scores a football through this hoop. When an object named Football(Clone), the name Unity gives
 * an instantiated Football prefab, enters the trigger, it plays the yell, emits particles for two
 * seconds, and adds one to count and 10 to the static score. StartTimer sets running and resets
 * count after endBonusTime seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ThoughHoopIV : MonoBehaviour
{
	public Rigidbody basketBall;
	public Rigidbody flameBall;
	public int count;
	public bool running;
	public int endBonusTime;
	public AudioClip net;
	[System.NonSerialized]
	public static int score;
	
	public ParticleEmitter particle;
	
	public AudioClip yellScore;
	
	
	public ThoughHoopIV()
	{
		endBonusTime = 6;
	}
	
	
	
	// Update is called once per frame
	public virtual void  Update()
	{
		
	}
	
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "Football(Clone)")
		{
			audio.PlayOneShot(yellScore);
			
			particle.emit = true;
			count ++;
			score += 10;
			
			yield return new WaitForSeconds(2);
			particle.emit = false;
		}
		
	}
	
	public virtual void  StartTimer()
	{
		running = true;
		Invoke("EndTimer", endBonusTime);
	}
	
	public virtual void  EndTimer()
	{
		count = 0;
		running = false;
	}
}
