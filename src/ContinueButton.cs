/*
 * Copies this object's local position, truncated to integers, into static fields every frame for
 * other scripts.
 */
using UnityEngine;

[System.Serializable]
public class ContinueButton : MonoBehaviour
{
	static public int pos1;
	static public int pos2;

	public virtual void Update()
	{
		pos1 = (int)gameObject.transform.localPosition.x;
		pos2 = (int)gameObject.transform.localPosition.y;
	}
}
