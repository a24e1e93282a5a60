/*
 * Whenever a collider tagged "meter6" enters, stays in or leaves this trigger, and makeSpeed is
 * true, sets the static speed of Fire and FireSecondLevel to 5, the lowest value any gauge writes.
 */
using UnityEngine;

[System.Serializable]
public class GaugeCollide5 : MonoBehaviour {

public Fire speedUp;
public bool makeSpeed;
public GaugeCollide5()  {
this.makeSpeed = true;
}
public void OnTriggerStay(Collider other)  {
if(other.gameObject.tag == "meter6" && this.makeSpeed) {
Fire.speed = 5;
FireSecondLevel.speed = 5;
}
}
public void OnTriggerEnter(Collider other)  {
if(other.gameObject.tag == "meter6" && this.makeSpeed) {
Fire.speed = 5;
FireSecondLevel.speed = 5;
}
}
public void OnTriggerExit(Collider other)  {
if(other.gameObject.tag == "meter6" && this.makeSpeed) {
Fire.speed = 5;
FireSecondLevel.speed = 5;
}
}
}
