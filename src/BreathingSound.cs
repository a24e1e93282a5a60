/*
 * Shows the breathing sound object while "b" is held and destroys it once TouchDown1.isTouchDown
 * becomes true.
 */
using UnityEngine;

[System.Serializable]
public class BreathingSound : MonoBehaviour
{

	public GameObject breathingSound;

	public void Update ()
	{
		if(TouchDown1.isTouchDown == false)
				{
					if(Input.GetKey("b"))
						{
							breathingSound.active = true;

						}
					else
						{
							breathingSound.active = false;
						}
				}
				else if(TouchDown1.isTouchDown == true)
				{
					Destroy(breathingSound);
				}

	}
}
