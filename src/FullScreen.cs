/*
 * Switches between fullscreen and windowed mode each time F is pressed.
 */
using UnityEngine;

[System.Serializable]
public class FullScreen : MonoBehaviour
{
	public bool full = false;
	public bool windowed = false;


	public void Update()
	{
		if (Input.GetKeyDown("f"))
	{
		print("if fullscreen");
		Screen.fullScreen = !Screen.fullScreen;
	}
	}
}
