using UnityEngine;

public class SpringGoalDiscription : MonoBehaviour {
	public GUISkin customSkin;
	public BackBoardAnim speed;
	public static bool easyMetal;
	public static bool hardMetal;
	public float originalWidth =800; //800x600 is the dimensions Ipad was designed for
	public float originalHeight =600;
	private Vector3 scale;
	public GameObject easyButton;
	public GameObject hardButton;
	public GameObject desc;
	public GameObject backButton;
	public static bool chosenLevel;
	
	/// <summary>
	/// The static flags outlive scene loads, so they are cleared each time this screen loads.
	/// </summary>
	void Awake(){
		easyMetal = false;
		hardMetal = false;
	}
	void Update(){
	//Buttons to Animate In.

	iTween.MoveTo(easyButton, new Vector2(250, 400), 3);
	iTween.MoveTo(hardButton, new Vector2(450, 400), 3);
	iTween.MoveTo(desc, new Vector2(100, 250), 3);
	iTween.MoveTo(backButton, new Vector2(10, 10), 3);
	
	
	}
	
	 void OnGUI(){
	 
	 GUI.skin = customSkin;
	 
	 
	  //Get ratio to scale to any resolution
       scale.x =  Screen.width/ originalWidth; // + --> Whole number == Increase;
       scale.y =  Screen.height / originalHeight; //- --> Whole number == Decrease
       scale.z = 1;
       // The matrix is saved so the scaling can be undone at the end of OnGUI.
       Matrix4x4 svMat = GUI.matrix;
       GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0), Quaternion.identity, scale);
       
	 
	 //Description
	 GUI.Label(new Rect(DummieDesc.pos1,DummieDesc.pos2,600,500), "Push and hold up on the D-PAD to run forward. Hold right on the D-PAD to turn right and left on the D-PAD to turn left. Avoid the Opposing football players and the dummies. Get to the endzone to qualify.");
	 
	  //easy button
	 if(GUI.Button(new Rect(DummieEasyButton.pos1,DummieEasyButton.pos2,100,50), "EASY")){
	 	 chosenLevel = true;
		 // The static fields outlive the scene load, so the values assigned below still reach
		 // later scenes.
		 Application.LoadLevel ("CharacterCustomizationScreen");
		 //Select Level
		 EnemyAI.attackSpeed = 300;
		 easyMetal = true;
		 
	 }
	 
	 	 //hard button
	 if(GUI.Button(new Rect(DummieHardButton.pos1,DummieHardButton.pos2,100,50), "HARD")){
	 	 chosenLevel = true;
		 Application.LoadLevel ("CharacterCustomizationScreen");
		 //Select Level
		 EnemyAI.attackSpeed = 400;
		 hardMetal = true;
		 }
	 
	 //back button
	 if(GUI.Button(new Rect(DummieBackButton.pos1,DummieBackButton.pos2,100,50), "BACK")){
	 	Application.LoadLevel ("DirectionsScreen");
		 }
		 
				  GUI.matrix = svMat; //It's important to do this before any code that you don't want to be scaled...e.g. fade in/fade out code
	 }
}
