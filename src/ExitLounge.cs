using UnityEngine;

public class ExitLounge : MonoBehaviour {

	public GUISkin customSkin;
	public GUISkin customSkin2;
	[System.NonSerialized]
	public static int trophyTime;
	public float originalWidth = 480f;
	public float originalHeight = 320f;
	private Vector3 scale;
	public GameObject exit;
	private GameObject buttonSound;
	public GUIStyle customStyle;
	// Use this for initialization
	void Start () {
	
		buttonSound=GameObject.Find("ButtonSound2");
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// Restarted every frame, easing the button toward (10,10) over 3 seconds.
		iTween.MoveTo(exit, new Vector2 (10,10),3f);
	
	}
	
	void OnGUI ()
	{
		GUI.skin = customSkin2;
		ShowLoading();
		GUI.skin = customSkin;
		
		scale.x = Screen.width / originalWidth;
     scale.y = Screen.height / originalHeight;
     scale.z = 1;
     Matrix4x4 svMat = GUI.matrix; // save current matrix
     // substitute matrix - only scale is altered from standard
     GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
	
		if (GUI.Button (new Rect (Exit.pos1, Exit.pos2, 100, 50),"Back",customStyle))
		{
			buttonSound.audio.Play();
			
			// Loads the directions screen for whichever challenge was selected; if none is set,
			// the sound plays and nothing loads.
			if (ChallengeSelect.runTheBallselected)
			Application.LoadLevel("DirectionsScreen");//normal drill
			if (ChallengeSelect.ObsticlesChallenge)
			Application.LoadLevel("DirectionsScreenObsticles");
			if (ChallengeSelect.catchTheRunningback)
			Application.LoadLevel("DirectionsScreenStopTheRunningback");	
		}
	
		GUI.matrix = svMat; // restore matrix

	}

public void ShowLoading()
	{
		if(Application.isLoadingLevel)
		{
			GUI.Label(new Rect(50,265,375,350),"LOADING...");//set the loading sign's postion and relevant variables
		}
	}
}
