/*
 * Each frame stores this object's world x and y, cut to ints, in shared static fields.
 */
using UnityEngine;

[System.Serializable]
public class Button9 : MonoBehaviour
{

	
public static int pos1;
public static int pos2;

	public void Update()
	{
		pos1 = (int)this.gameObject.transform.position.x;
		pos2 = (int)this.gameObject.transform.position.y;
	}
}
