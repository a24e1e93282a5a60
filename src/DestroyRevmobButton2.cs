/*
 * Carries audioObject across scene loads and destroys it once a listed scene is loaded. Start
 * marks it with DontDestroyOnLoad. Update then compares the loaded level's name every frame
 * against 26 names: Wave1 to Wave10, Wave1Obsticles to Wave5Obsticles, Wave1StopRunningback to
 * Wave10StopRunningback, and TitleScreen. Unlike DestroyRevmobButton, returning to TitleScreen
 * also removes the object.
 */
using UnityEngine;

public class DestroyRevmobButton2 : MonoBehaviour {
	
	public GameObject audioObject;

	public void Start () {
	
		DontDestroyOnLoad(audioObject);
	
	}
	
	public void Update () {
		
		// Matching is exact, case-sensitive string equality, so a renamed scene or one not listed
		// here never triggers the destroy.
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
		// TitleScreen is the only non-Wave name in the list, so reaching the title removes
		// audioObject too.
		if(Application.loadedLevelName=="TitleScreen"){
		Destroy(audioObject);
		}
		
	}
}
