/*
 * Releases the locked cursor once, when the scene starts.
 */
using System;
using UnityEngine;

[Serializable]
public class UnlockCursor : MonoBehaviour
{
	public void Start()
	{
		Screen.lockCursor = false;
	}
}
