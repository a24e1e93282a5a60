/*
 * Whenever a collider tagged "meter5" enters, stays in or leaves this trigger, and makeSpeed is
 * true, sets the static speed shared by Fire and FireSecondLevel to 10, replacing any value
 * written by the other gauges.
 */
using UnityEngine;

[System.Serializable]
public class GaugeCollide4 : MonoBehaviour {

public Fire speedUp;
public bool makeSpeed;
public GaugeCollide4()  {
this.makeSpeed = true;
}
public void OnTriggerStay(Collider other)  {
if(other.gameObject.tag == "meter5" && this.makeSpeed) {
Fire.speed = 10;
FireSecondLevel.speed = 10;
}
}
public void OnTriggerEnter(Collider other)  {
if(other.gameObject.tag == "meter5" && this.makeSpeed) {
Fire.speed = 10;
FireSecondLevel.speed = 10;
}
}
public void OnTriggerExit(Collider other)  {
if(other.gameObject.tag == "meter5" && this.makeSpeed) {
Fire.speed = 10;
FireSecondLevel.speed = 10;
}
}
}
