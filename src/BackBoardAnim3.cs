/*
 * Moves the object along its own z axis at 70 units per second until world z exceeds 1, then along
 * its x axis from then on.
 */
using UnityEngine;

[System.Serializable]
public class BackBoardAnim3 : MonoBehaviour
{
	public bool goOtherDirection = false;
	static public float speed = 70;
	
	public void Update()
	{
if(goOtherDirection)
transform.Translate(new Vector3(1,0,0) * Time.deltaTime * speed);
else
transform.Translate(new Vector3(0,0,1) * Time.deltaTime * speed);
		
		if(this.transform.position.z > 1)
		{
			goOtherDirection = true;
		}


	}
}
