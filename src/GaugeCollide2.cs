/*
 * Whenever a collider tagged "meter3" touches this trigger on entry, stay or exit, and makeSpeed
 * is true, sets the shared static speed of Fire and FireSecondLevel to 20, overwriting whatever
 * another gauge set.
 */
using UnityEngine;

[System.Serializable]
public class GaugeCollide2 : MonoBehaviour {

public Fire speedUp;
public bool makeSpeed;
public GaugeCollide2()  {
this.makeSpeed = true;
}
public void OnTriggerStay(Collider other)  {
if(other.gameObject.tag == "meter3" && this.makeSpeed) {
Fire.speed = 20;
FireSecondLevel.speed = 20;
}
}
public void OnTriggerEnter(Collider other)  {
if(other.gameObject.tag == "meter3" && this.makeSpeed) {
Fire.speed = 20;
FireSecondLevel.speed = 20;
}
}
public void OnTriggerExit(Collider other)  {
if(other.gameObject.tag == "meter3" && this.makeSpeed) {
Fire.speed = 20;
FireSecondLevel.speed = 20;
}
}
}
