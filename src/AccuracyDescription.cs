/*
 * Shows a difficulty menu: the easy and hard buttons each record a choice in static fields, set
 * EnemyAI.attackSpeed and load the character customization scene. The back button returns to the
 * directions screen. OnGUI draws everything in an 800x600 layout that is scaled to the real
 * screen. Update tweens four scene objects, while the GUI positions come from the static pos1/pos2
 * fields of the Dummie classes.
 */
using UnityEngine;


[System.Serializable]
public class AccuracyDescription : MonoBehaviour
{
	public GUISkin customSkin;
	public BackBoardAnim speed;
	public static bool easyMetal;
	public static bool hardMetal;
	public float originalWidth = 800;  // define here the original resolution
	public float originalHeight = 600; // you used to create the GUI contents 
	private Vector3 scale;
	
	public GameObject easyButton;
	public GameObject hardButton;
	public GameObject desc;
	public GameObject backButton;
	public static bool chosenLevel;
		
	
	
	/// <summary>
	/// Both flags are static and outlive this scene, so they are cleared on each load before a
	/// button sets one.
	/// </summary>
	public void Awake(){
		
		easyMetal = false;
		hardMetal = false;
	}
	
	public void Update(){
	
		// The tweens are restarted every frame, each with a 3-second duration toward a fixed
		// point.
		iTween.MoveTo(easyButton, new Vector2 ( 250 , 450 ), 3);
		iTween.MoveTo(hardButton, new Vector2 ( 450, 450 ), 3);
		iTween.MoveTo(desc , new Vector2 ( 100 , 250 ), 3);
		iTween.MoveTo(backButton , new Vector2 ( 10 ,10 ), 3);
	
	}
	
	public void OnGUI(){
	
		
		GUI.skin = customSkin;
		
		// At 1600x1200 the scale is (2,2,1), so a 100x50 button is drawn 200x100.
		scale.x = Screen.width/originalWidth; // calculate hor scale
		scale.y = Screen.height/originalHeight; // this one we use now
		scale.z = 1;
		Matrix4x4 svMat =   GUI.matrix; // save current matrix
		// substitute matrix - only scale is altered from standard
		GUI.matrix = Matrix4x4.TRS(Vector3.zero, Quaternion.identity, scale);
		
		GUI.Label (new Rect(DummieDesc.pos1 , DummieDesc.pos2, 600, 500), " Push and hold up on the D-PAD to run forward. Hold right on the D-PAD to turn right and left on the D-PAD to turn left.Capture the flag from 3 football players with the arrow over their head and run back to YOUR endzone to qualify..");
		
		if(GUI.Button(new Rect(DummieEasyButton.pos1, DummieEasyButton.pos2, 100, 50), "EASY")){
		
			Application.LoadLevel("CharacterCustomizationScreen");
			chosenLevel = true;
			// Easy stores 300 and hard stores 400 in this static field.
			EnemyAI.attackSpeed = 300;
			easyMetal = true;
			}
		if(GUI.Button(new Rect(DummieHardButton.pos1, DummieHardButton.pos2, 100, 50), "HARD")){
		
			Application.LoadLevel("CharacterCustomizationScreen");
			chosenLevel = true;
			EnemyAI.attackSpeed = 400;
			hardMetal = true;
			}
			
			if(GUI.Button(new Rect(DummieBackButton.pos1, DummieBackButton.pos2, 100, 50), "BACK"))
		Application.LoadLevel("DirectionsScreen");
		
		// GUI.matrix is shared GUI state, so it must be restored or later GUI drawing stays
		// scaled.
		GUI.matrix = svMat; // restore matrix
	}
	
	
	
	
}
