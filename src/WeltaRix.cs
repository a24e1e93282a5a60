/*
 * Each frame copies this object's position relative to its parent, truncated to ints, into shared
 * statics.
 */
using UnityEngine;
                                      
public class WeltaRix : MonoBehaviour {

	static public int pos1;
	static public int pos2;
	
	public void Update () {
	
	pos1 = (int)gameObject.transform.localPosition.x;
	pos2 = (int)gameObject.transform.localPosition.y;
	
	}
}
