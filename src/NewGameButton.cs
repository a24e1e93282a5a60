/*
 * Each frame, writes this object's local x and y, truncated to int, into the shared statics pos1
 * and pos2.
 */
using UnityEngine;

[System.Serializable]
public class NewGameButton : MonoBehaviour {
	[System.NonSerialized]
	public static int pos1;
	[System.NonSerialized]
	public static int pos2;
	
	public virtual void Update () {
		pos1 = (int)this.gameObject.transform.localPosition.x;
		pos2 = (int)this.gameObject.transform.localPosition.y;
	}
}
