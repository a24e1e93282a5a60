/*
 * Each frame publishes this object's local x and y as truncated ints.
 */
using UnityEngine;

public class DummieHardButton : MonoBehaviour {

	static public int pos1;
	static public int pos2;
	
	public void Update () {
	
	pos1 = (int)gameObject.transform.localPosition.x;
	pos2 = (int)gameObject.transform.localPosition.y;
	
	
	}
}
