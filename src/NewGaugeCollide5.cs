/*
 * While a collider tagged "meter5" enters, stays in or exits this trigger, sets the shared static
 * FireII.speed to 10, but only when makeSpeed is true.
 */
using UnityEngine;

[System.Serializable]
public class NewGaugeCollide5 : MonoBehaviour {
	public FireII speedUp;
	public bool makeSpeed = true;
	public virtual void OnTriggerStay (Collider other) {
		if (other.gameObject.tag == "meter5" && makeSpeed) {
			FireII.speed = 10;
		}
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "meter5" && makeSpeed) {
			FireII.speed = 10;
		}
	}
	
	/// <summary>
	/// Exit also sets 10, so speed stays 10 after leaving.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "meter5" && makeSpeed) {
			FireII.speed = 10;
		}
	}
}
