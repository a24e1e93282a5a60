/*
 * Difficulty selection screen. Update keeps tweening four scene objects, and OnGUI draws the rules
 * text and EASY, HARD and BACK buttons, scaled from an 800x600 layout. EASY or HARD loads
 * CharacterCustomizationScreen and writes chosenLevel, EnemyAI.attackSpeed and easyMetal or
 * hardMetal. These are statics that later scenes can read.
 */
using UnityEngine;

public class EndZoneDescription : MonoBehaviour {

	public GUISkin customSkin;
	public BackBoardAnim speed;
	static public bool easyMetal = false;
	static public bool hardMetal = false;
	public float originalWidth = 800.0f;
	public float originalHeight = 600.0f;
	private Vector3 scale;
	
	public GameObject easyButton;
	public GameObject hardButton;
	public GameObject desc;
	public GameObject backButton;
	
	static public bool chosenLevel;
	
	/// <summary>
	/// Static fields survive scene loads, so both flags are cleared here; otherwise a choice from
	/// an earlier visit would stay set beside a new one.
	/// </summary>
	public void Awake () {
		easyMetal = false;
		hardMetal = false;
	}
    public void Update () {
    	// These tweens move the scene objects only. The label and buttons below take their
    	// positions from the DummieDesc, DummieEasyButton, DummieHardButton and DummieBackButton statics.
    	iTween.MoveTo(easyButton, new Vector2(250, 430), 3);
    	iTween.MoveTo(hardButton, new Vector2(450, 430), 3);
    	iTween.MoveTo(desc, new Vector2(100, 250), 3);
    	iTween.MoveTo(backButton, new Vector2(10, 10), 3);
    }
    
    public void OnGUI(){
    	
        GUI.skin = customSkin;
        
        
        scale.x = Screen.width/originalWidth;
		// At 1600x1200 the scale is (2, 2), so the 100x50 buttons draw as 200x100 pixels.
		scale.y = Screen.height/originalHeight;
		scale.z = 1;
		var svMat = GUI.matrix;
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);
        
        GUI.Label(new Rect(DummieDesc.pos1, DummieDesc.pos2, 600, 500), "Push and hold up on the D-PAD to run forward. Hold right on the D-PAD to turn right and left on the D-PAD to turn left. Capture the flag from the football player with the arrow over his head and run back to YOUR endzone to qualify.");
        
        
        if(GUI.Button(new Rect (DummieEasyButton.pos1, DummieEasyButton.pos2, 100, 50), "EASY")) {
  				Application.LoadLevel("CharacterCustomizationScreen");
  				chosenLevel = true;
  				// EASY sets attackSpeed 300 and HARD sets 400; a click runs only its own branch.
  				EnemyAI.attackSpeed = 300;
  				easyMetal = true;		
  		}
  		
  		if(GUI.Button(new Rect (DummieHardButton.pos1, DummieHardButton.pos2, 100, 50), "HARD")) {
  				Application.LoadLevel("CharacterCustomizationScreen");
  				chosenLevel = true;
  				EnemyAI.attackSpeed = 400;
  				hardMetal = true;
  		}
  		
  		if(GUI.Button(new Rect (DummieBackButton.pos1, DummieBackButton.pos2, 100, 50), "BACK")) {
  				Application.LoadLevel("DirectionsScreen");		
  		}
  		
  		GUI.matrix = svMat;
    }
    
}
