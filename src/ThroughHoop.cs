using UnityEngine;
using System.Collections;

[System.Serializable]
public class ThroughHoop : MonoBehaviour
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
	
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the two-second wait below does
	/// not block the physics step.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		// Only a ball matched by its exact clone name scores; renaming the football prefab stops
		// scoring here.
		if (other.gameObject.name == "Football(Clone)")
		{
			audio.PlayOneShot(yellScore);
			particle.emit = true;
			count++;
			// score is static and shared by every hoop of this type in the scene; Fire.Start
			// resets it.
			score++;
			yield return new WaitForSeconds(2);
			particle.emit = false;
		}
	}
	
	/// <summary>
	/// count rises only inside the endBonusTime window; EndTimer clears it, so with 6 seconds a
	/// bonus needs its hoops within 6 seconds.
	/// </summary>
	public virtual void StartTimer(){
		running = true;
		Invoke("EndTimer",endBonusTime);
		
	}
	
	public virtual void EndTimer(){
		count = 0;
		running = false;
	}
}
