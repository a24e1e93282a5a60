/*
 * Collects a ring when FBPlayer enters its trigger: the shared score rises by one, soundOn is
 * raised and the ring is destroyed.
 */
using UnityEngine; 
  
[System.Serializable]
public class ThroughRingScore : MonoBehaviour { 
	[System.NonSerialized]
	public static int score;                      
	public GameObject ring;
	public AudioClip ringSound;
	[System.NonSerialized]
	public static bool soundOn;
 
  public virtual void Start () {
		// Every ring's Start zeroes the shared total.
		score = 0;
  } 

  public virtual void  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.name == "FBPlayer")
		{
		soundOn = true;
		score ++;
		Destroy (ring);  
		}
	} 
} 
