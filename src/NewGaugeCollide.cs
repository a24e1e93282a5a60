/*
 * While a collider tagged "meter1" enters, stays in or exits this trigger, sets the shared static
 * FireII.speed to 30, but only when makeSpeed is true.
 */
using UnityEngine;

[System.Serializable]
public class NewGaugeCollide : MonoBehaviour {
	public FireII speedUp;
	public bool makeSpeed = true;
	public virtual void OnTriggerStay (Collider other) {
		if (other.gameObject.tag == "meter1" && makeSpeed) {
			FireII.speed = 30;
		}
	}
	
	/// <summary>
	/// Exit also sets 30, so speed stays 30 after leaving.
	/// </summary>
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "meter1" && makeSpeed) {
			FireII.speed = 30;
		}
	}
	
	public virtual void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "meter1" && makeSpeed) {
			FireII.speed = 30;
		}
	}
}
