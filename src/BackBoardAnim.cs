/*
 * Moves the object along its own z axis at speed units per second, reversing when world z rises
 * above -20 or falls below -30.
 */
using UnityEngine;

[System.Serializable]
public class BackBoardAnim : MonoBehaviour
{
	public bool goOtherDirection = false;
	static public float speed = 3;
	
	public void Update()
	{
if(goOtherDirection)
transform.Translate(new Vector3(0,0,-1) * Time.deltaTime * speed);
else
transform.Translate(new Vector3(0,0,1) * Time.deltaTime * speed);
		
		if(this.transform.position.z > -20)
		{
			goOtherDirection = true;
		}
		else if(this.transform.position.z < -30)
		{
			goOtherDirection = false;
		}
	}
}
