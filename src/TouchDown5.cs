/*
 * Running-back touchdown: an object tagged runningback entering the trigger plays the whistle and
 * yell, raises both static flags, destroys eight defenders and immediately loads FinalScore10.
 */
using UnityEngine;

[System.Serializable]
public class TouchDown5 : MonoBehaviour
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
		// Only istouchdown is cleared on wake; runningBackTouchDown keeps whatever value it had
		// from an earlier scene.
		istouchdown = false;
	}
	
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
			
			// No wait before the load, since this handler is not a coroutine.
			Application.LoadLevel ("FinalScore10");
		}
	}
}
