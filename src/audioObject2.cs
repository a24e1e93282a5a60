/*
 * Starts musicClip on this object's AudioSource and keeps audioObject alive across scene loads.
 * Every frame it copies the Options.turnOffon flag into the AudioSource's enabled state, and it
 * destroys audioObject once any of the listed scene names, TitleScreen included, is the loaded
 * level. The music therefore carries on through scenes not in the list and ends when a listed one
 * loads.
 */
using UnityEngine;
[System.Serializable]
public class audioObject2 : MonoBehaviour{
	public GameObject audioObject;
	public AudioClip musicClip;
	
	void  Start (){
	// audio is this GameObject's AudioSource, and Play starts whichever clip it holds, so the clip
	// has to be assigned first.
	audio.clip = musicClip;
	audio.Play();
	// Persistence goes to the referenced audioObject, the same object the name checks in Update
	// later destroy.
	DontDestroyOnLoad(audioObject);
	}

	void  Update (){
	
		// The flag is read every frame, so changing the option mutes or unmutes on the next frame
		// without a restart.
		if(Options.turnOffon == true){
			gameObject.audio.enabled = true;
	}
	else
	{
			gameObject.audio.enabled = false;
	}
	
		// Each check is independent and compares the exact, case-sensitive scene name; any match
		// destroys audioObject.
		if (Application.loadedLevelName == "Wave1") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave2") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave3") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave4") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave5") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave6") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave7") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave8") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave9") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave10") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave1Obsticles") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave2Obsticles") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave3Obsticles") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave4Obsticles") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave5Obsticles") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave1StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave2StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave3StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave4StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave5StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave6StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave7StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave8StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave9StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "Wave10StopRunningback") {
		Destroy(audioObject);
		}
		
		if (Application.loadedLevelName == "TitleScreen") {
		Destroy(audioObject);
		}
		
}
}
