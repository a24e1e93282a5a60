/*
 * Whenever a collider tagged "meter2" enters, stays in or leaves this trigger, and makeSpeed is
 * true, sets the static speed of both Fire and FireSecondLevel to 25. Leaving the trigger does not
 * restore the earlier speed.
 */
using UnityEngine;

[System.Serializable]
public class GaugeCollide1 : MonoBehaviour {

public Fire speedUp;
public bool makeSpeed;
public GaugeCollide1()  {
this.makeSpeed = true;
}
public void OnTriggerStay(Collider other)  {
if(other.gameObject.tag == "meter2" && this.makeSpeed) {
Fire.speed = 25;
FireSecondLevel.speed = 25;
}
}
public void OnTriggerEnter(Collider other)  {
if(other.gameObject.tag == "meter2" && this.makeSpeed) {
Fire.speed = 25;
FireSecondLevel.speed = 25;
}
}
public void OnTriggerExit(Collider other)  {
if(other.gameObject.tag == "meter2" && this.makeSpeed) {
Fire.speed = 25;
FireSecondLevel.speed = 25;
}
}
}
