/*
 * Carries audioObject across scene loads and destroys it once a listed scene is loaded. Start
 * marks it with DontDestroyOnLoad. Update then checks every frame whether the loaded level's name
 * equals one of 25 names: Wave1 to Wave10, Wave1Obsticles to Wave5Obsticles, and
 * Wave1StopRunningback to Wave10StopRunningback. Any match destroys it, and any scene not listed
 * leaves it alive.
 */
using UnityEngine;

public class DestroyRevmobButton : MonoBehaviour {
	
	public GameObject audioObject;

	public void Start () {
	
		DontDestroyOnLoad(audioObject);
	
	}
	
	public void Update () {
		
		// Matching is exact, case-sensitive string equality, so a scene not in this list, or a
		// name differing only in case, keeps the audio alive.
		if(Application.loadedLevelName=="Wave1"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave2"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave3"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave4"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave5"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave6"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave7"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave8"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave9"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave10"){
		Destroy(audioObject);
		}
		// These names must stay spelled exactly as the scenes are, including "Obsticles".
		if(Application.loadedLevelName=="Wave1Obsticles"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave2Obsticles"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave3Obsticles"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave4Obsticles"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave5Obsticles"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave1StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave2StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave3StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave4StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave5StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave6StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave7StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave8StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave9StopRunningback"){
		Destroy(audioObject);
		}
		if(Application.loadedLevelName=="Wave10StopRunningback"){
		Destroy(audioObject);
		}
		
	}
}
