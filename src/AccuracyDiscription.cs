using UnityEngine;

[System.Serializable]
public class AccuracyDiscription : MonoBehaviour
{
	public GUISkin customSkin;
	public BackBoardAnim speed;
	public static bool easyMetal;
	public static bool hardMetal;
	/// <summary>
	/// Rects below are in 800x600 units and get scaled to the real screen.
	/// </summary>
	public float originalWidth = 800;  // define here the original resolution
	public float originalHeight = 600; // you used to create the GUI contents 
	private Vector3 scale;
	
	public void Awake(){
		
		// Reset so only a tier chosen on this visit is marked.
		easyMetal = false;
		hardMetal = false;
	}
	
	public void OnGUI(){
	
		
		GUI.skin = customSkin;
		
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // this one we use now
		scale.z = 1;
		Matrix4x4 svMat =   GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		GUI.Label (new Rect(200 , 300, 600, 500), " Press and hold the left mouse button to stop \n the power gauge and let go to throw the football.\n Throw the ball into the Accuracy hole.\n You have to make 10 out of 10 to qualify.");
		
		if(GUI.Button(new Rect(250, 380, 100, 50), "EASY")){
		
			Application.LoadLevel("Level1");
			// Backboard speed is 4 on EASY and 10 on HARD.
			BackBoardAnim.speed = 4;
			easyMetal = true;
			}
		if(GUI.Button(new Rect(450, 380, 100, 50), "HARD")){
		
			Application.LoadLevel("Level1");
			BackBoardAnim.speed = 10;
			hardMetal = true;
			}
			
			if(GUI.Button(new Rect(10, 10, 100, 50), "BACK"))
		Application.LoadLevel("DirectionsScreen");
		
		// Restored so later GUI code draws unscaled.
		GUI.matrix = svMat; // restore matrix
	}
	
	
}
