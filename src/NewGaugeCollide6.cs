/*
 * While a collider tagged "meter6" enters, stays in or exits this trigger, sets the shared static
 * FireII.speed to 5, but only when makeSpeed is true.
 */
using UnityEngine;

[System.Serializable]
public class NewGaugeCollide6 : MonoBehaviour {
	public FireII speedUp;
	public bool makeSpeed = true;
	
	public virtual void OnTriggerStay (Collider other) {
		if (other.gameObject.tag == "meter6" && makeSpeed) {
			FireII.speed = 5;
		}
	}
	
	public virtual void OnTriggerEnter (Collider other) {
		if (other.gameObject.tag == "meter6" && makeSpeed) {
			FireII.speed = 5;
		}
	}
	
	/// <summary>
	/// Exit also sets 5, so speed stays 5 after leaving.
	/// </summary>
	public virtual void OnTriggerExit (Collider other) {
		if (other.gameObject.tag == "meter6" && makeSpeed) {
			FireII.speed = 5;
		}
	}
}
