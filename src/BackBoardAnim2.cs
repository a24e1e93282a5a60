/*
 * Moves the object along its own z axis at speed units per second, reversing when world z rises
 * above 1 or falls below -60.
 */
using UnityEngine;

[System.Serializable]
public class BackBoardAnim2 : MonoBehaviour
{
	public bool goOtherDirection = false;
	static public float speed = 3;
	
	public void Update()
	{
if(goOtherDirection)
transform.Translate(new Vector3(0,0,-1) * Time.deltaTime * speed);
else
transform.Translate(new Vector3(0,0,1) * Time.deltaTime * speed);
		
		if(this.transform.position.z > 1)
		{
			goOtherDirection = true;
		}
		else if(this.transform.position.z < -60)
		{
			goOtherDirection = false;
		}
	}
}
