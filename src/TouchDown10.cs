/*
 * Ends a running-back play: when an object tagged runningback enters, the whistle and yell play,
 * both static touchdown flags are raised, eight defenders are destroyed and FinalScore14 loads at
 * once.
 */
using UnityEngine;

[System.Serializable]
public class TouchDown10 : MonoBehaviour
{
	public AudioClip touchDownYell;
	public AudioClip whistle;
	public GameObject OpfootballPlayer1;
	public GameObject OpfootballPlayer2;
	public GameObject OpfootballPlayer3;
	public GameObject OpfootballPlayer4;
	public GameObject OpfootballPlayer5;
	public GameObject OpfootballPlayer6;
	public GameObject OpfootballPlayer7;
	public GameObject OpfootballPlayer8;
	[System.NonSerialized]
	public static bool runningBackTouchDown;
	[System.NonSerialized]
	public static bool istouchdown;

	public virtual void  Awake (){
		istouchdown = false;
	}

	/// <summary>
	/// Not a coroutine, so the scene change follows in the same call with no delay.
	/// </summary>
	public virtual void  OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "runningback")
		{		
			audio.PlayOneShot (whistle);
			audio.PlayOneShot (touchDownYell);
			istouchdown = true;
			runningBackTouchDown = true;
			Destroy (OpfootballPlayer1);
			Destroy (OpfootballPlayer2);
			Destroy (OpfootballPlayer3);
			Destroy (OpfootballPlayer4);
			Destroy (OpfootballPlayer5);
			Destroy (OpfootballPlayer6);
			Destroy (OpfootballPlayer7);
			Destroy (OpfootballPlayer8);
			
			Application.LoadLevel ("FinalScore14");
		}
	}
}
