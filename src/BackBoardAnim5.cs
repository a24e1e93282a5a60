/*
 * Moves the object along its own z axis, reversing at the inspector's goPositive and goNegative
 * local z limits; speed is static, so all instances share it.
 */
using UnityEngine;

[System.Serializable]
public class BackBoardAnim5 : MonoBehaviour
{
	public bool goOtherDirection = false;
	static public float speed = 200;
	public float goPositive;
	public float goNegative;
	
	public void Update()
	{
if(goOtherDirection)
transform.Translate(new Vector3(0,0,-1) * Time.deltaTime * speed);
else
transform.Translate(new Vector3(0,0,1) * Time.deltaTime * speed);
		
		if(this.transform.localPosition.z > goPositive)
		{
			goOtherDirection = true;
		}
		else if(this.transform.localPosition.z < goNegative)
		{
			goOtherDirection = false;
		}
	}
}
