/*
 * Publishes this object's local x and y each frame as static ints. The cast truncates toward zero,
 * so 12.7 becomes 12 and -3.4 becomes -3.
 */
using System;
using UnityEngine;

[Serializable]
public class TryAgain : MonoBehaviour
{
	[NonSerialized]
	public static int pos1;
	[NonSerialized]
	public static int pos2;
	
	public void Update(){
		pos1 = (int)gameObject.transform.localPosition.x;
		pos2 = (int)gameObject.transform.localPosition.y;
	}
}
