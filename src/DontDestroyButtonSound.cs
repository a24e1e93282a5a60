using UnityEngine;

public class DontDestroyButtonSound : MonoBehaviour {
public GameObject soundObject;
	
	/// <summary>
	/// Nothing in this script ever destroys soundObject, so it persists for the whole session.
	/// </summary>
	public void Start()
	{
		// This is making sure our sound now lives on throughout the entire game!
		DontDestroyOnLoad(soundObject);
	}
}
