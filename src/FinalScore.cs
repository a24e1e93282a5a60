/*
 * Draws the results screen from an 800x600 layout scaled to the real screen, showing
 * ThroughHoop.score against Fire.points and an EXIT button that loads scene 1. A score of 10 or
 * more sets trophyTime to 1 and marks easy or hard gold from the AccuracyDiscription flags.
 */
using UnityEngine;

public class FinalScore : MonoBehaviour {

		public GUISkin customSkinII;
		public GUISkin customSkin;
	[System.NonSerialized]
	public static bool easyGold;
	[System.NonSerialized]
	public static bool hardGold;
	[System.NonSerialized]
	public static int trophyTime;
	public float originalWidth = 800f;
	public float originalHeight = 600f;
	private Vector3 scale;
	
	void OnGUI ()
	{
		GUI.skin = customSkin;
		
		scale.x = Screen.width / originalWidth;
     scale.y = Screen.height / originalHeight;
     scale.z = 1;
     Matrix4x4 svMat = GUI.matrix; // save current matrix
     // substitute matrix - only scale is altered from standard
     GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
	
			GUI.Label (new Rect(300, 200, 500, 500),"You Need:10/10 To Qualify");			
			GUI.Label (new Rect(350, 250, 500, 500),"Score: "+ThroughHoop.score.ToString()+"/"+Fire.points.ToString());
			if(GUI.Button (new Rect(350, 300, 100,50),"EXIT"))//back to menu
				Application.LoadLevel(1);
		GUI.skin = customSkinII;
		// Ten matches the You Need label; the gold flags and trophyTime are only ever set here,
		// never cleared, so as statics they persist after a later lower score.
		if(ThroughHoop.score>=10)
		{
			trophyTime=1;
			
				GUI.Label (new Rect(300, 150, 500, 500),"YOU QUALIFIED!!! ");			
				
				if(AccuracyDiscription.easyMetal == true)
				easyGold=true;
				
				if(AccuracyDiscription.hardMetal == true)
				hardGold=true;
		}
		else 
						GUI.Label (new Rect(250, 150, 500, 500),"YOU DID NOT QUALIFY!!! ");
		GUI.matrix = svMat; // restore matrix

	}

public void ShowLoading()
	{
		if(Application.isLoadingLevel)
		{
			GUI.Label(new Rect(150,200,375,350),"LOADING...");//set the loading sign's postion and relevant variables
		}
	}
}
