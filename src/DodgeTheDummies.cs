/*
 * Every frame restarts a 3-second iTween move of buttonObject.
 */
using UnityEngine;

public class DodgeTheDummies : MonoBehaviour {

	public GameObject buttonObject;

	 public void Update () {
		iTween.MoveTo(buttonObject, new Vector2(.8759108f, .3736813f), 3);
	 }
}
