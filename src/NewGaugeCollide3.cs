/*
 * While a collider tagged "meter3" enters, stays in or exits this trigger, sets the shared static
 * FireII.speed to 20, but only when makeSpeed is true.
 */
using UnityEngine;

[System.Serializable]
public class NewGaugeCollide3 : MonoBehaviour {
	public FireII speedUp;
	public bool makeSpeed = true;
	
	public virtual void OnTriggerStay (Collider other) {
		if (other.gameObject.tag == "meter3" && makeSpeed) {
			FireII.speed = 20;
		}
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "meter3" && makeSpeed) {
			FireII.speed = 20;
		}
	}
	
	/// <summary>
	/// Exit also sets 20, so speed stays 20 after leaving.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "meter3" && makeSpeed) {
			FireII.speed = 20;
		}
	}
}
