/*
 * While a collider tagged "meter4" enters, stays in or exits this trigger, sets the shared static
 * FireII.speed to 15, but only when makeSpeed is true.
 */
using UnityEngine;

[System.Serializable]
public class NewGaugeCollide4 : MonoBehaviour {
	public FireII speedUp;
	public bool makeSpeed = true;
	
	public virtual void OnTriggerStay (Collider other) {
		if (other.gameObject.tag == "meter4" && makeSpeed) {
			FireII.speed = 15;
		}
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "meter4" && makeSpeed) {
			FireII.speed = 15;
		}
	}
	
	/// <summary>
	/// Exit also sets 15, so speed stays 15 after leaving.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "meter4" && makeSpeed) {
			FireII.speed = 15;
		}
	}
}
