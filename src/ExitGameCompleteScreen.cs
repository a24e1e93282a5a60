/*
 * Shows the end-of-game screen with an EXIT button that slides into place and loads scene 0. Start
 * sets static trophy flags from the trophy totals, Update tweens the exit object each frame, and
 * OnGUI draws the button at the local position Exit last recorded for that object.
 */
using UnityEngine;

public class ExitGameCompleteScreen : MonoBehaviour {

	public GUISkin customSkin;
	public GUISkin customSkin2;
	[System.NonSerialized]
	public static int trophyTime;
	public float originalWidth = 480f;
	public float originalHeight = 320f;
	private Vector3 scale;
	public GameObject microEyes;	
	public GameObject exit;
	[System.NonSerialized]
	
	public static bool runTheBallTrophy;
	
	[System.NonSerialized]
	
	public static bool obsticleTrophy;
	
	[System.NonSerialized]
	
	public static bool truckTrophy;
	
	private GameObject buttonSound;

	void Start () {
		
		buttonSound=GameObject.Find("ButtonSound");

		// These flags are only ever set true here, and as statics they stay on in later scenes.
		if(FinalScoreVIII.trophyTotal==10)
			runTheBallTrophy=true;
			
			if(FinalScoreXII.trophyTotal==5)
			obsticleTrophy=true;
			
			if(FinalScoreIX.trophyTotal==10)
			truckTrophy=true;
		
	}	
	
	void Update () {
	
	
	Debug.Log(obsticleTrophy);
	
	iTween.MoveTo(exit, new Vector2 (180,265),3f);
	
	}
	
	void OnGUI ()
	{
		GUI.skin = customSkin2;
		// The loading label is drawn before the scaling matrix is applied, so its rectangle is in
		// raw screen pixels.
		ShowLoading();
		GUI.skin = customSkin;
		
		scale.x = Screen.width / originalWidth;
     scale.y = Screen.height / originalHeight;
     scale.z = 1;
     Matrix4x4 svMat = GUI.matrix; // save current matrix
     // substitute matrix - only scale is altered from standard
     GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
	
		if (GUI.Button (new Rect (Exit.pos1, Exit.pos2, 100, 50),"EXIT"))
		{
			buttonSound.audio.Play();
			Application.LoadLevel(0);
		}
	
		GUI.matrix = svMat; // restore matrix

	}

public void ShowLoading()
	{
		if(Application.isLoadingLevel)
		{
			GUI.Label(new Rect(50,450,375,350),"LOADING...");//set the loading sign's postion and relevant variables
		}
	}
}
