/*
 * Keeps the directions object across scene loads until FinalScore6, 7 or 8 is loaded, then
 * destroys it; OnGUI draws three key-help labels.
 */
using UnityEngine;

public class Directions : MonoBehaviour {
	
	public GUISkin customSkin;
	
	public GameObject directions;
	
	
	// Use this for initialization
	public void Start () {
	
		DontDestroyOnLoad(directions);
	
	}
	
	// Update is called once per frame
	public void Update () {
		if(Application.loadedLevelName=="FinalScore6"){
    	Destroy(directions);
    	}
		if(Application.loadedLevelName=="FinalScore7"){
    	Destroy(directions);
    	}
		if(Application.loadedLevelName=="FinalScore8"){
    	Destroy(directions);
    	}
	}
	public void OnGUI(){
    	
        GUI.skin = customSkin;
        // Rects are raw screen pixels with no matrix scaling, so x 400 lands identically on any
        // resolution.
        GUI.Label(new Rect (400, 10, 200, 100), "Pause Game: 'p' key");
        GUI.Label(new Rect (400, 30, 200, 100), "Mute sound: 'm' key");
        GUI.Label(new Rect (400, 50, 200, 100), "Return to menu: 'esc' key");
        
    }
}
