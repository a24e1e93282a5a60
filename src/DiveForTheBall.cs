/*
 * Every frame restarts a 3-second iTween move of buttonObject.
 */
using UnityEngine;

public class DiveForTheBall : MonoBehaviour {

	public GameObject buttonObject;

	 public void Update () {
	 	 iTween.MoveTo(buttonObject, new Vector2(-.9181314f, .3961876f), 3);
	 }
}
