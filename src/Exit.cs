using UnityEngine;

public class Exit : MonoBehaviour {


	[System.NonSerialized]
	public static int pos1;
	[System.NonSerialized]
	public static int pos2;
	
	// Update is called once per frame
	void Update () {
		
		pos1=((int)gameObject.transform.localPosition.x);
		pos2=((int)gameObject.transform.localPosition.y);
	}
}
