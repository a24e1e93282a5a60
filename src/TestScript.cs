/*
 * While the i key is held, turns thisTransform about its Y axis each frame by this object's Y
 * position minus 95 degrees, not scaled by frame time.
 */
using UnityEngine;

[System.Serializable]
public class TestScript : MonoBehaviour
{
	public Transform thisTransform;
	public Vector2 rotationSpeed;
	
	public TestScript()
	{
		rotationSpeed = new Vector2(50.0f, 25.0f);
	}
	
	// Update is called once per frame
	public virtual void  Update()
	{
		if (Input.GetKey ("i"))
		{
			Vector3 thisPosition = transform.position;
			
			thisPosition.x = thisPosition.x * rotationSpeed.x;
			thisPosition.x = thisPosition.x * Time.deltaTime;
			
			thisTransform.Rotate(0, thisPosition.y - 95, 0);	
		}
	}
}
