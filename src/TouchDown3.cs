/*
 * Ends a running-back play with sounds from scene objects found by name, raises both static flags,
 * and loads FinalScore9 after 2.5 seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TouchDown3 : MonoBehaviour
{
	GameObject touchDownYell;
	GameObject whistle;
	[System.NonSerialized]
	public static bool runningBackTouchDown;
	[System.NonSerialized]
	public static bool istouchdown;

	public virtual void  Start (){
		// Looked up in Start, so these objects must exist when the scene begins.
		touchDownYell = GameObject.Find ("TouchDownYell");
		whistle = GameObject.Find ("WhistleBlow2");
		istouchdown = false;
	}

	public virtual IEnumerator OnTriggerEnter ( Collider other  ){
		if (other.gameObject.tag == "runningback")
		{		
			whistle.audio.Play();
			touchDownYell.audio.Play();
			istouchdown = true;
			runningBackTouchDown = true;
			yield return new WaitForSeconds(2.5f);
			Application.LoadLevel ("FinalScore9");
		}
	}
}
