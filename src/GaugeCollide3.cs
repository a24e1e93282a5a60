/*
 * Whenever a collider tagged "meter4" enters, stays in or leaves this trigger, and makeSpeed is
 * true, sets the static speed of both Fire and FireSecondLevel to 15. The exit handler writes the
 * same value, so leaving keeps it.
 */
using UnityEngine;

[System.Serializable]
public class GaugeCollide3 : MonoBehaviour {

public Fire speedUp;
public bool makeSpeed;
public GaugeCollide3()  {
this.makeSpeed = true;
}
public void OnTriggerStay(Collider other)  {
if(other.gameObject.tag == "meter4" && this.makeSpeed) {
Fire.speed = 15;
FireSecondLevel.speed = 15;
}
}
public void OnTriggerEnter(Collider other)  {
if(other.gameObject.tag == "meter4" && this.makeSpeed) {
Fire.speed = 15;
FireSecondLevel.speed = 15;
}
}
public void OnTriggerExit(Collider other)  {
if(other.gameObject.tag == "meter4" && this.makeSpeed) {
Fire.speed = 15;
FireSecondLevel.speed = 15;
}
}
}
