/*
 * Whenever a collider tagged "meter1" enters, stays in or leaves this trigger, and makeSpeed is
 * true, sets the static speed shared by Fire and FireSecondLevel to 30. Because the field is
 * shared, the gauge that fires last sets the speed.
 */
using UnityEngine;

[System.Serializable]
public class GaugeCollide : MonoBehaviour {

public Fire speedUp;
public bool makeSpeed;
public GaugeCollide()  {
this.makeSpeed = true;
}
public void OnTriggerStay(Collider other)  {
if(other.gameObject.tag == "meter1" && this.makeSpeed) {
Fire.speed = 30;
FireSecondLevel.speed = 30;
}
}
public void OnTriggerEnter(Collider other)  {
if(other.gameObject.tag == "meter1" && this.makeSpeed) {
Fire.speed = 30;
FireSecondLevel.speed = 30;
}
}
public void OnTriggerExit(Collider other)  {
if(other.gameObject.tag == "meter1" && this.makeSpeed) {
Fire.speed = 30;
FireSecondLevel.speed = 30;
}
}
}
