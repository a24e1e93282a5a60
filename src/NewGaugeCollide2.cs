/*
 * While a collider tagged "meter2" enters, stays in or exits this trigger, sets the shared static
 * FireII.speed to 25, but only when makeSpeed is true.
 */
using UnityEngine;

[System.Serializable]
public class NewGaugeCollide2 : MonoBehaviour {
	public FireII speedUp;
	public bool makeSpeed = true;
	public virtual void OnTriggerStay (Collider other) {
		if (other.gameObject.tag == "meter2" && makeSpeed) {
			FireII.speed = 25;
		}
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "meter2" && makeSpeed) {
			FireII.speed = 25;
		}
	}
	
	/// <summary>
	/// Exit also sets 25, so speed stays 25 after leaving.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "meter2" && makeSpeed) {
			FireII.speed = 25;
		}
	}
}
