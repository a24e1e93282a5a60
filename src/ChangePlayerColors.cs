/*
 * Drives a kit-customisation screen drawn with Unity's immediate-mode GUI. Nine colour buttons,
 * two skin-tone buttons and two style buttons swap the textures on a character renderer and a
 * helmet renderer. Two text fields feed a name and a number into five TextMeshes. The current
 * choice is held in nine colour flags plus the static RegularJersey and altJersey pair, and each
 * handler reads those flags to pick one of four texture sets for the chosen colour. Each selection
 * is also copied into static share fields so it outlives this component when DONE loads a
 * directions scene picked from ChallengeSelect's flags.
 */
using UnityEngine;


[System.Serializable]
public class ChangePlayerColors : MonoBehaviour {
/// <summary>
/// Renderer whose material mainTexture receives the jersey texture; every colour, skin and style
/// handler writes to it.
/// </summary>
public Transform myCharacter;
public Transform helmet;
/// <summary>
/// Regular-style, light-skin jersey textures in button order: 1 green, 2 orange, 3 purple, 4 gold,
/// 5 black, 6 teal, 7 blue, 8 grey, 9 red. The same index means the same colour in every other
/// texture set in this class.
/// </summary>
public Texture someTexture1;
public Texture someTexture2;
public Texture someTexture3;
public Texture someTexture4;
public Texture someTexture5;
public Texture someTexture6;
public Texture someTexture7;
public Texture someTexture8;
public Texture someTexture9;
/// <summary>
/// Regular-style textures for the darker skin tone, in the same colour order. Only the second skin
/// button applies them, and only while RegularJersey is true.
/// </summary>
public Texture blacksomeTexture1;
public Texture blacksomeTexture2;
public Texture blacksomeTexture3;
public Texture blacksomeTexture4;
public Texture blacksomeTexture5;
public Texture blacksomeTexture6;
public Texture blacksomeTexture7;
public Texture blacksomeTexture8;
public Texture blacksomeTexture9;
/// <summary>
/// One helmet per colour. Every handler pairs the helmet with the jersey of the same colour,
/// whatever the style or skin tone.
/// </summary>
public Texture greenHelmet;
public Texture orangeHelmet;
public Texture purpleHelmet;
public Texture goldHelmet;
public Texture blackHelmet;
public Texture tealHelmet;
public Texture blueHelmet;
public Texture GreyHelmet;
public Texture redHelmet;
/// <summary>
/// Per-colour values copied into the static shareMaterial. Gold maps to colorYellow; there is no
/// gold Color field.
/// </summary>
public Color colorGreen;
public Color colorOrange;
public Color colorPurple;
public Color colorYellow;
public Color colorBlack;
public Color colorTeal;
public Color colorBlue;
public Color colorGrey;
public Color colorRed;

/// <summary>
/// Style2 light-skin textures. The style2 button applies them, and so does the first skin button
/// when the RegularJersey branch is not taken and altJersey is true.
/// </summary>
public Texture altGreensomeTexture1;
public Texture altOrangesomeTexture2;
public Texture altPurplesomeTexture3;
public Texture altGoldsomeTexture4;
public Texture altBlacksomeTexture5;
public Texture altTealsomeTexture6;
public Texture altBluesomeTexture7;
public Texture altGreysomeTexture8;
public Texture altRedsomeTexture9;

/// <summary>
/// Style2 dark-skin textures. Only the second skin button uses them, in its altJersey branches.
/// </summary>
public Texture altBlackGreensomeTexture1;
public Texture altBlackOrangesomeTexture2;
public Texture altBlackPurplesomeTexture3;
public Texture altBlackGoldsomeTexture4;
public Texture altBlackBlacksomeTexture5;
public Texture altBlackTealsomeTexture6;
public Texture altBlackBluesomeTexture7;
public Texture altBlackGreysomeTexture8;
public Texture altBlackRedsomeTexture9;

/// <summary>
/// Assigned to GUI.skin in OnGUI after the two text fields are drawn, so only controls drawn after
/// that point in the same call use it.
/// </summary>
public GUISkin customFont;

public GameObject backButton;

/// <summary>
/// All five flags are computed from the same test, Wallet.wallet &gt;= 5000, in Awake and again in
/// every Update. For example, a balance of 4999 makes all five false and 5000 makes all five true.
/// </summary>
public bool unlock;
public bool unlock2;
public bool unlock3;
public bool unlock4;
public bool unlock5;

/// <summary>
/// colorWhiteSkin is set true only in the light-skin button's black regular branch, and
/// colorBlackSkin only in the dark-skin button's black regular branch. Nothing in this class sets
/// either back to false.
/// </summary>
public bool colorWhiteSkin;
public bool colorBlackSkin;

public Texture2D colorWhiteSkinTex;
public Texture2D colorBlackSkinTex;

/// <summary>
/// Lock overlays. Awake and Start disable each one when its matching showButton static equals 3;
/// otherwise its enabled state stays as it was.
/// </summary>
public GUITexture colorLock;
public GUITexture colorLock2;
public GUITexture colorLock3;
public GUITexture colorLock4;
public GUITexture colorLock5;
/// <summary>
/// These statics keep their values across scene loads. They start at 1, this class only reads them,
/// and 3 is the value that hides the matching lock.
/// </summary>
public static int showButton = 1;
public static int showButton2 = 1;
public static int showButton3 = 1;
public static int showButton4 = 1;
public static int showButton5 = 1;

/// <summary>
/// Static outputs describing the chosen kit. They are typed object, so a reader must cast:
/// shareTexture and shareHelmetTexture hold Textures, and shareMaterial holds a boxed Color rather
/// than a Material.
/// </summary>
public static object shareTexture;
public static object shareHelmetTexture;
public static object shareMaterial;

/// <summary>
/// Lettering meshes. OnGUI copies the name into jerseyName and the number into the other four on
/// every call, and the colour and style handlers set their material colour.
/// </summary>
public TextMesh jerseyName;
public TextMesh jerseyNumberback;
public TextMesh jerseyNumberFront;
public TextMesh jerseyNumberLeft1;
public TextMesh JerseyNumberRight1;

/// <summary>
/// Selected-colour flags. Each colour button sets exactly one of them true and the other eight
/// false, and the skin and style handlers branch on whichever is true.
/// </summary>
public bool greenIsSet;
public bool orangeIsSet;
public bool purpleIsSet;
public bool goldIsSet;
/// <summary>
/// Unlike the other eight flags, blackIsSet is static, so it keeps its value across scene loads.
/// Start sets only redIsSet, so a black choice from an earlier visit can still be true alongside
/// red.
/// </summary>
public static bool blackIsSet;
public bool tealIsSet;
public bool blueIsSet;
public bool greyIsSet;
public bool redIsSet;



/// <summary>
/// Field textures per colour. They leave this class only through shareTextureField, which Start and
/// the nine colour buttons set; the skin and style buttons leave it unchanged.
/// </summary>
public Texture fieldColorGreen;
public Texture fieldColorOrange;
public Texture fieldColorPurple;
public Texture fieldColorGold;
public Texture fieldColorBlack;
public Texture fieldColorTeal;
public Texture fieldColorBlue;
public Texture fieldColorGrey;
public Texture fieldColorRed;
/// <summary>
/// Static, like the other share fields, so the field choice survives the scene change made by DONE.
/// </summary>
public static object shareTextureField;

/// <summary>
/// Static name and number text, so earlier entries reappear when the scene is entered again. OnGUI
/// caps them at 20 and 2 characters.
/// </summary>
public static string stringToEdit = string.Empty;
public static string numberToEdit = string.Empty;
/// <summary>
/// Found by name in Start. Every button handler calls Play on its AudioSource.
/// </summary>
private GameObject buttonSound;

/// <summary>
/// Design resolution that every GUI Rect in OnGUI is laid out for. OnGUI scales by the screen size
/// divided by these values.
/// </summary>
public float originalWidth = 480.0f;
public float originalHeight = 320.0f;

/// <summary>
/// Style state shared statically. style1 sets RegularJersey true and altJersey false, and style2
/// does the reverse. The colour buttons set RegularJersey true but leave altJersey alone, so after
/// style2 followed by a colour pick both flags are true.
/// </summary>
public static bool RegularJersey;
public static bool altJersey;

/// <summary>
/// Reused on each OnGUI call as the scale part of GUI.matrix; z stays 1.
/// </summary>
private Vector3 scale;
public GUIStyle customStyle;
/// <summary>
/// Runs before Start and before the first Update, so the lock overlays and unlock flags are already
/// set when the first frame is drawn.
/// </summary>
public virtual void Awake () {
	// Five independent checks despite the indentation: each lock is disabled only when its own
	// showButton value is 3.
	if (showButton == 3)
		colorLock.enabled = false;
		if (showButton2 == 3)
		colorLock2.enabled = false;
		if (showButton3 == 3)
		colorLock3.enabled = false;
		if (showButton4 == 3)
		colorLock4.enabled = false;
		if (showButton5 == 3)
		colorLock5.enabled = false;
		
	// Every flag uses the same threshold, so after this block all five are equal.
	if (Wallet.wallet >= 5000)
		unlock = true;
	else 
		unlock = false;
	
	if (Wallet.wallet >= 5000)
		unlock2 = true;
	else 
		unlock2 = false;
	
	if (Wallet.wallet >= 5000)
		unlock3 = true;
	else 
		unlock3 = false;
	
	if (Wallet.wallet >= 5000)
		unlock4 = true;
	else 
		unlock4 = false;
	
	if (Wallet.wallet >= 5000)
		unlock5 = true;
	else 
		unlock5 = false;
	
}

/// <summary>
/// Sets the defaults for each visit: regular style, red kit and red field. The lock check then runs
/// a second time.
/// </summary>
public virtual void Start () {

// The scene must contain an object named ButtonSound with an AudioSource, because every button
// handler calls buttonSound.audio.Play.
buttonSound = GameObject.Find("ButtonSound");

// Every visit starts in the regular style, so the RegularJersey branch below is the one taken.
RegularJersey = true;
altJersey = false;



		// Red is the default: only redIsSet is raised here, and the red field texture is shared.
		// The other instance flags start false; blackIsSet, being static, may not.
		redIsSet = true;
		shareTextureField = fieldColorRed;
	// With RegularJersey just set true, this applies the regular red jersey (index 9) and red
	// helmet. It also stores them, together with colorRed, in the static share fields.
	if (RegularJersey)	
	{
		myCharacter.renderer.material.mainTexture = someTexture9;
		helmet.renderer.material.mainTexture = redHelmet;
		shareTexture = someTexture9;
		shareHelmetTexture = redHelmet;
		shareMaterial = colorRed;
		
	}
	else if (altJersey)
		{
		myCharacter.renderer.material.mainTexture = altRedsomeTexture9;
		helmet.renderer.material.mainTexture = redHelmet;
		shareTexture = altRedsomeTexture9;
		shareHelmetTexture = redHelmet;
		
	}
	
	// Same lock check as in Awake, repeated once the defaults are applied.
	if (showButton == 3)
		colorLock.enabled = false;
		if (showButton2 == 3)
		colorLock2.enabled = false;
		if (showButton3 == 3)
		colorLock3.enabled = false;
		if (showButton4 == 3)
		colorLock4.enabled = false;
		if (showButton5 == 3)
		colorLock5.enabled = false;


}

/// <summary>
/// Each frame, starts an iTween move of the back button toward (10, 33) over 3 seconds. It then
/// refreshes the unlock flags so they follow changes to Wallet.wallet while this screen is open.
/// </summary>
public virtual void Update () {

// The Vector2 target converts implicitly to a Vector3 with z = 0.
iTween.MoveTo(backButton, new Vector2(10, 33), 3);


// Re-evaluated every frame. A balance rising from 4999 to 5000 turns all five flags true on the
// next Update.
if (Wallet.wallet >= 5000)
		unlock = true;
	else 
		unlock = false;
	
	if (Wallet.wallet >= 5000)
		unlock2 = true;
	else 
		unlock2 = false;
	
	if (Wallet.wallet >= 5000)
		unlock3 = true;
	else 
		unlock3 = false;
	
	if (Wallet.wallet >= 5000)
		unlock4 = true;
	else 
		unlock4 = false;
	
	if (Wallet.wallet >= 5000)
		unlock5 = true;
	else 
		unlock5 = false;	
}


/// <summary>
/// Unity calls this for every GUI event, several times per frame, and a button's handler runs only
/// on the call that registers the click. Order inside matters: set the scaled matrix, sync the
/// lettering, read the text fields, then draw and handle the buttons.
/// </summary>
public virtual void  OnGUI (){
// Screen.width is an int, but dividing it by the float field gives a fractional ratio. Example: on
// a 960x640 screen the scale is (2, 2, 1), so Rect(350, 30, 130, 30) is drawn at (700, 60) with a
// size of 260x60; on an 800-wide screen x scales by about 1.667.
scale.x = Screen.width/originalWidth; // calculate hor scale
      scale.y = Screen.height/originalHeight; // calculate vert scale
      scale.z = 1;
      // The saved matrix is put back only inside the DONE handler at the end of this method.
      Matrix4x4 svMat = GUI.matrix; // save current matrix
      GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, scale);

      // DRAW NEW STUFF HERE
jerseyName.text = stringToEdit;
// The meshes receive the strings left by the previous OnGUI call, because the text fields below
// run after this. The back, front, left and right numbers all show the same numberToEdit.
jerseyNumberback.text = numberToEdit;
jerseyNumberFront.text = numberToEdit;
jerseyNumberLeft1.text = numberToEdit;
JerseyNumberRight1.text = numberToEdit;

//Input for jersey
stringToEdit = GUI.TextField(new Rect(10, 70, 100, 20), stringToEdit, 20);
// TextField returns the edited string, which is written back to the static. Input is capped at 20
// characters for the name and 2 for the number.
numberToEdit = GUI.TextField(new Rect(10, 100, 100, 20), numberToEdit, 2);

// Controls drawn before this line in the current call do not get customFont; the coloured buttons
// below pass customStyle explicitly.
GUI.skin = customFont;
// Draws a LOADING label while a scene load is in progress, using the skin just assigned and the
// scaled matrix.
ShowLoading();
	// The back button's position comes from DummieBackButton's static pos1 and pos2, not from fixed
	// numbers.
	if(GUI.Button (new Rect (DummieBackButton.pos1,DummieBackButton.pos2, 100, 30), "BACK",customStyle)) 
	{
	// The click sound plays first, then the menu scene load is requested.
	buttonSound.audio.Play();
	Application.LoadLevel("Run The Ball");
	}
	
	GUI.enabled = true;
	// The colour buttons form a column at x = 350, 30 units apart, from green at y = 30 to red at
	// y = 270 in the 480x320 design space.
	if(GUI.Button (new Rect (350,30,130,30),"Green",customStyle))
	
		{
		buttonSound.audio.Play();
		
		// After any colour button exactly one colour flag is true. This lets each later skin or
		// style click resolve to a single colour block.
		greenIsSet = true;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = false;
		
		
		// altJersey is left as it was. A colour pick therefore always shows the regular light-skin
		// jersey, and if style2 was active, both style flags are now true.
		RegularJersey = true;
		
		// Colour index 1 for jersey and shareTexture. shareTextureField is updated by the colour
		// buttons, but not by the skin or style buttons.
		myCharacter.renderer.material.mainTexture = someTexture1;
		helmet.renderer.material.mainTexture = greenHelmet;
		shareTexture = someTexture1;
		shareHelmetTexture = greenHelmet;
		shareMaterial = colorGreen;
		shareTextureField = fieldColorGreen;
		
		
		// Regular-style lettering is white, the same colour that style1 applies.
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		}
	
	// Same steps as Green, using index 2 textures and the orange helmet, Color and field.
	if(GUI.Button (new Rect (350,60,130,30),"Orange",customStyle))
		
		{
		buttonSound.audio.Play();
		
		greenIsSet = false;
		orangeIsSet = true;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = false;
		
		
		RegularJersey = true;
		
				
		// Index 2, the regular light-skin orange jersey; any skin tone or style2 choice is
		// replaced.
		myCharacter.renderer.material.mainTexture = someTexture2;
		helmet.renderer.material.mainTexture = orangeHelmet;		
		shareTexture = someTexture2;
		shareHelmetTexture = orangeHelmet;
		shareMaterial = colorOrange;
		shareTextureField = fieldColorOrange;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		
		}
	
	GUI.enabled = true;
	// Same steps as Green with index 3, the purple helmet, Color and field.
	if(GUI.Button (new Rect (350,90,130,30),"Purple",customStyle))
		
		{
	buttonSound.audio.Play();
		
			greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = true;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = false;
		
		
		RegularJersey = true;
				
		myCharacter.renderer.material.mainTexture = someTexture3;
		helmet.renderer.material.mainTexture = purpleHelmet;
		shareTexture = someTexture3;
		shareHelmetTexture = purpleHelmet;
		shareMaterial = colorPurple;
		shareTextureField = fieldColorPurple;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		}
	
	// Gold uses index 4 and stores colorYellow in shareMaterial, with fieldColorGold as the field.
	if(GUI.Button (new Rect (350,120,130,30),"Gold",customStyle))
		
		{
	buttonSound.audio.Play();
		
				greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = true;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = false;
		
		
		RegularJersey = true;
		
		
		myCharacter.renderer.material.mainTexture = someTexture4;
		helmet.renderer.material.mainTexture = goldHelmet;		
		shareTexture = someTexture4;
		shareHelmetTexture = goldHelmet;
		shareMaterial = colorYellow;
		shareTextureField = fieldColorGold;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		
		}
	

	GUI.enabled = true;
	// Black uses index 5. blackIsSet is static, so this choice persists into later visits to the
	// scene.
	if(GUI.Button (new Rect (350,150,130,30),"Black",customStyle))
		
		{
	buttonSound.audio.Play();
		
				greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = true;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = false;
		
		
		RegularJersey = true;
		
				
		myCharacter.renderer.material.mainTexture = someTexture5;
		helmet.renderer.material.mainTexture = blackHelmet;
		shareTexture = someTexture5;
		shareHelmetTexture = blackHelmet;
		shareMaterial = colorBlack;
		shareTextureField = fieldColorBlack;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		}
	
	// Teal uses index 6 with its helmet, Color and field.
	if(GUI.Button (new Rect (350,180,130,30),"Teal",customStyle))
		
		{
		buttonSound.audio.Play();
		
						greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = true;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = false;
		
		
		RegularJersey = true;
		
		
		myCharacter.renderer.material.mainTexture = someTexture6;
		helmet.renderer.material.mainTexture = tealHelmet;
		shareTexture = someTexture6;
		shareHelmetTexture = tealHelmet;
		shareMaterial = colorTeal;
		shareTextureField = fieldColorTeal;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		
		}
	
	GUI.enabled = true;
	// Blue uses index 7 with its helmet, Color and field.
	if(GUI.Button (new Rect (350,210,130,30),"Blue",customStyle))
		
		{
	buttonSound.audio.Play();
		
				greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = true;
		greyIsSet = false;
		redIsSet = false;
		
		
		RegularJersey = true;
		
		
		myCharacter.renderer.material.mainTexture = someTexture7;
		helmet.renderer.material.mainTexture = blueHelmet;
		shareTexture = someTexture7;
		shareHelmetTexture = blueHelmet;
		shareMaterial = colorBlue;
		shareTextureField = fieldColorBlue;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		}
	
	// Grey uses index 8 with GreyHelmet, colorGrey and fieldColorGrey.
	if(GUI.Button (new Rect (350,240,130,30),"Grey",customStyle))
		
		{
		buttonSound.audio.Play();
		
				greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = true;
		redIsSet = false;
		
		
		RegularJersey = true;
		
		
		myCharacter.renderer.material.mainTexture = someTexture8;
		helmet.renderer.material.mainTexture = GreyHelmet;
		shareTexture = someTexture8;
		shareHelmetTexture = GreyHelmet;
		shareMaterial = colorGrey;
		shareTextureField = fieldColorGrey;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		
		}
	
		// Red uses index 9, the same kit Start applies by default.
		if(GUI.Button (new Rect (350,270,130,30),"Red",customStyle))
		
		{
		buttonSound.audio.Play();
		
				greenIsSet = false;
		orangeIsSet = false;
		purpleIsSet = false;
		goldIsSet = false;
		blackIsSet = false;
		tealIsSet = false;
		blueIsSet = false;
		greyIsSet = false;
		redIsSet = true;
		
		
		RegularJersey = true;
		
		
		myCharacter.renderer.material.mainTexture = someTexture9;
		helmet.renderer.material.mainTexture = redHelmet;
		shareTexture = someTexture9;
		shareHelmetTexture = redHelmet;
		shareMaterial = colorRed;
		shareTextureField = fieldColorRed;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		}
	
	// Light-skin button at (10, 120). It re-applies the current colour with light-skin textures:
	// someTexture when RegularJersey is true, otherwise the alt textures when altJersey is true.
	// Lettering colour and shareTextureField are not changed.
	if(GUI.Button (new Rect (10,120,30,30), colorWhiteSkinTex))
	{
	buttonSound.audio.Play();
		// Without braces, each else binds to the inner if. So each colour block reads: if this
		// colour is set, use the regular texture when RegularJersey is true, else the alt texture
		// when altJersey is true.
		if (blackIsSet)
			if(RegularJersey)
			{		
				myCharacter.renderer.material.mainTexture = someTexture5;
				helmet.renderer.material.mainTexture = blackHelmet;
				shareTexture = someTexture5;	
				shareHelmetTexture = blackHelmet;
				// Only this black regular branch raises colorWhiteSkin; the other colours do not
				// touch it.
				colorWhiteSkin = true;	
			}
			else if (altJersey)
				{
					// Alt branches set the jersey, helmet and shareTexture but not shareMaterial,
					// which keeps the Color set earlier for the same colour.
					myCharacter.renderer.material.mainTexture = altBlacksomeTexture5;
					helmet.renderer.material.mainTexture = blackHelmet;
					shareTexture = altBlacksomeTexture5;	
					shareHelmetTexture = blackHelmet;
				}
		// The colour checks are separate ifs, run in order from black, then green through red. If
		// more than one flag were true, for example a static blackIsSet carried over beside red,
		// the last matching block would decide the textures.
		if (greenIsSet)
			if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture1;
			helmet.renderer.material.mainTexture = greenHelmet;
			shareTexture = someTexture1;
			shareHelmetTexture = greenHelmet;
			shareMaterial = colorGreen;	
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altGreensomeTexture1;
				helmet.renderer.material.mainTexture = greenHelmet;
				shareTexture = altGreensomeTexture1;	
				shareHelmetTexture = greenHelmet;
			}
		
		// Orange, index 2: regular light-skin jersey, or altOrangesomeTexture2 in style2.
		if (orangeIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture2;
			helmet.renderer.material.mainTexture = orangeHelmet;		
			shareTexture = someTexture2;
			shareHelmetTexture = orangeHelmet;
			shareMaterial = colorOrange;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altOrangesomeTexture2;
				helmet.renderer.material.mainTexture = orangeHelmet;		
				shareTexture = altOrangesomeTexture2;	
				shareHelmetTexture = orangeHelmet;
			}
	
		if (purpleIsSet)
		if(RegularJersey)
			{	
			myCharacter.renderer.material.mainTexture = someTexture3;
			helmet.renderer.material.mainTexture = purpleHelmet;
			shareTexture = someTexture3;
			shareHelmetTexture = purpleHelmet;
			shareMaterial = colorPurple;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altPurplesomeTexture3;
				helmet.renderer.material.mainTexture = purpleHelmet;
				shareTexture = altPurplesomeTexture3;	
				shareHelmetTexture = purpleHelmet;
			}
		
		// Gold, index 4; the regular branch stores colorYellow.
		if (goldIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture4;
			helmet.renderer.material.mainTexture = goldHelmet;		
			shareTexture = someTexture4;
			shareHelmetTexture = goldHelmet;
			shareMaterial = colorYellow;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altGoldsomeTexture4;
				helmet.renderer.material.mainTexture = goldHelmet;		
				shareTexture = altGoldsomeTexture4;	
				shareHelmetTexture = goldHelmet;
			}
		
		
		if (tealIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture6;
			helmet.renderer.material.mainTexture = tealHelmet;
			shareTexture = someTexture6;
			shareHelmetTexture = tealHelmet;
			shareMaterial = colorTeal;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altTealsomeTexture6;
				helmet.renderer.material.mainTexture = tealHelmet;
				shareTexture = altTealsomeTexture6;	
				shareHelmetTexture = tealHelmet;
			}
		
		
		if (blueIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture7;
			helmet.renderer.material.mainTexture = blueHelmet;
			shareTexture = someTexture7;
			shareHelmetTexture = blueHelmet;
			shareMaterial = colorBlue;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBluesomeTexture7;
				helmet.renderer.material.mainTexture = blueHelmet;
				shareTexture = altBluesomeTexture7;	
				shareHelmetTexture = blueHelmet;
			}
		
		if (greyIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture8;
			helmet.renderer.material.mainTexture = GreyHelmet;
			shareTexture = someTexture8;
			shareHelmetTexture = GreyHelmet;
			shareMaterial = colorGrey;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altGreysomeTexture8;
				helmet.renderer.material.mainTexture = GreyHelmet;
				shareTexture = altGreysomeTexture8;	
				shareHelmetTexture = GreyHelmet;
			}
		
		// Red is checked last, so it overrides any earlier match.
		if (redIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = someTexture9;
			helmet.renderer.material.mainTexture = redHelmet;
			shareTexture = someTexture9;
			shareHelmetTexture = redHelmet;
			shareMaterial = colorRed;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altRedsomeTexture9;
				helmet.renderer.material.mainTexture = redHelmet;
				shareTexture = altRedsomeTexture9;	
				shareHelmetTexture = redHelmet;
			}

	}
	
	// Dark-skin button at (10, 150). Same structure as the light-skin button, but it picks
	// blacksomeTexture for the regular style and the altBlack textures for style2.
	if(GUI.Button (new Rect (10,150,30,30), colorBlackSkinTex))
	{
	buttonSound.audio.Play();
		// As above, each else belongs to the inner RegularJersey test, not to the colour test.
		if (blackIsSet)
			if(RegularJersey)
			{
				myCharacter.renderer.material.mainTexture = blacksomeTexture5;
				helmet.renderer.material.mainTexture = blackHelmet;
				shareTexture = blacksomeTexture5;	
				shareHelmetTexture = blackHelmet;
				// Only this branch raises colorBlackSkin. colorWhiteSkin is not cleared, so after
				// using both buttons on a black kit, both flags are true.
				colorBlackSkin = true;	
			}
			else if (altJersey)
			{
				// Alt branches again leave shareMaterial unchanged.
				myCharacter.renderer.material.mainTexture = altBlackBlacksomeTexture5;
				helmet.renderer.material.mainTexture = blackHelmet;
				shareTexture = altBlackBlacksomeTexture5;	
				shareHelmetTexture = blackHelmet;
			}
		if (greenIsSet)
			if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture1;
			helmet.renderer.material.mainTexture = greenHelmet;
			shareTexture = blacksomeTexture1;	
			shareHelmetTexture = greenHelmet;
			shareMaterial = colorGreen;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackGreensomeTexture1;
				helmet.renderer.material.mainTexture = greenHelmet;
				shareTexture = altBlackGreensomeTexture1;	
				shareHelmetTexture = greenHelmet;
			}
		if (orangeIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture2;
			helmet.renderer.material.mainTexture = orangeHelmet;		
			shareTexture = blacksomeTexture2;
			shareHelmetTexture = orangeHelmet;
			shareMaterial = colorOrange;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackOrangesomeTexture2;
				helmet.renderer.material.mainTexture = orangeHelmet;		
				shareTexture = altBlackOrangesomeTexture2;
				shareHelmetTexture = orangeHelmet;
			}
			
		if (purpleIsSet)
		if(RegularJersey)
			{	
			myCharacter.renderer.material.mainTexture = blacksomeTexture3;
			helmet.renderer.material.mainTexture = purpleHelmet;
			shareTexture = blacksomeTexture3;
			shareHelmetTexture = purpleHelmet;
			shareMaterial = colorPurple;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackPurplesomeTexture3;
				helmet.renderer.material.mainTexture = purpleHelmet;
				shareTexture = altBlackPurplesomeTexture3;
				shareHelmetTexture = purpleHelmet;
			}
		
		if (goldIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture4;
			helmet.renderer.material.mainTexture = goldHelmet;		
			shareTexture = blacksomeTexture4;
			shareHelmetTexture = goldHelmet;
			shareMaterial = colorYellow;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackGoldsomeTexture4;
				helmet.renderer.material.mainTexture = goldHelmet;		
				shareTexture = altBlackGoldsomeTexture4;	
				shareHelmetTexture = goldHelmet;
			}
		
		if (tealIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture6;
			helmet.renderer.material.mainTexture = tealHelmet;
			shareTexture = blacksomeTexture6;
			shareHelmetTexture = tealHelmet;
			shareMaterial = colorTeal;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackTealsomeTexture6;
				helmet.renderer.material.mainTexture = tealHelmet;
				shareTexture = altBlackTealsomeTexture6;
				shareHelmetTexture = tealHelmet;
			}
		
		if (blueIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture7;
			helmet.renderer.material.mainTexture = blueHelmet;
			shareTexture = blacksomeTexture7;
			shareHelmetTexture = blueHelmet;
			shareMaterial = colorBlue;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackBluesomeTexture7;
				helmet.renderer.material.mainTexture = blueHelmet;
				shareTexture = altBlackBluesomeTexture7;
				shareHelmetTexture = blueHelmet;
			}
		
		if (greyIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture8;
			helmet.renderer.material.mainTexture = GreyHelmet;
			shareTexture = blacksomeTexture8;
			shareHelmetTexture = GreyHelmet;
			shareMaterial = colorGrey;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackGreysomeTexture8;
				helmet.renderer.material.mainTexture = GreyHelmet;
				shareTexture = altBlackGreysomeTexture8;
				shareHelmetTexture = GreyHelmet;
			}
		
		// Red is checked last, so when several flags are true its textures are the ones left
		// applied.
		if (redIsSet)
		if(RegularJersey)
			{
			myCharacter.renderer.material.mainTexture = blacksomeTexture9;
			helmet.renderer.material.mainTexture = redHelmet;
			shareTexture = blacksomeTexture9;
			shareHelmetTexture = redHelmet;
			shareMaterial = colorRed;
			}
			else if (altJersey)
			{
				myCharacter.renderer.material.mainTexture = altBlackRedsomeTexture9;
				helmet.renderer.material.mainTexture = redHelmet;
				shareTexture = altBlackRedsomeTexture9;
				shareHelmetTexture = redHelmet;
			}

	}
	// Switches to the regular style and re-applies the selected colour with light-skin regular
	// textures and white lettering, so any dark-skin choice is replaced. shareTextureField is not
	// touched.
	if(GUI.Button (new Rect (10,180,130,30),"style1",customStyle))
		
		{
		buttonSound.audio.Play();
		
		RegularJersey = true;
		altJersey = false;
		
		
		// RegularJersey was set just above, so only the colour flag decides which block runs.
		if(RegularJersey && greenIsSet)	
		{
		
		myCharacter.renderer.material.mainTexture = someTexture1;
		helmet.renderer.material.mainTexture = greenHelmet;
		shareTexture = someTexture1;
		shareHelmetTexture = greenHelmet;
		shareMaterial = colorGreen;
		
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		
		}
		
		// In every style1 and style2 block, shareMaterial is the selected colour's.
		if(RegularJersey && orangeIsSet)
		{
				
		myCharacter.renderer.material.mainTexture = someTexture2;
		helmet.renderer.material.mainTexture = orangeHelmet;
		shareTexture = someTexture2;
		shareHelmetTexture = orangeHelmet;
		shareMaterial = colorOrange;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		

		if(RegularJersey && purpleIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture3;
		helmet.renderer.material.mainTexture = purpleHelmet;
		shareTexture = someTexture3;
		shareHelmetTexture = purpleHelmet;
		shareMaterial = colorPurple;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		if(RegularJersey && goldIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture4;
		helmet.renderer.material.mainTexture = goldHelmet;		
		shareTexture = someTexture4;
		shareHelmetTexture = goldHelmet;
		shareMaterial = colorYellow;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		
		// Black also gets white lettering in the regular style.
		if(RegularJersey && blackIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture5;
		helmet.renderer.material.mainTexture = blackHelmet;
		shareTexture = someTexture5;
		shareHelmetTexture = blackHelmet;
		shareMaterial = colorBlack;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		
		if(RegularJersey && tealIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture6;
		helmet.renderer.material.mainTexture = tealHelmet;
		shareTexture = someTexture6;
		shareHelmetTexture = tealHelmet;
		shareMaterial = colorTeal;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		
		if(RegularJersey && blueIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture7;
		helmet.renderer.material.mainTexture = blueHelmet;
		shareTexture = someTexture7;
		shareHelmetTexture = blueHelmet;
		shareMaterial = colorBlue;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		
		if(RegularJersey && greyIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture8;
		helmet.renderer.material.mainTexture = GreyHelmet;
		shareTexture = someTexture8;
		shareHelmetTexture = GreyHelmet;
		shareMaterial = colorGrey;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		
		// If no colour flag were true, none of these blocks would run and only the style flags
		// would change.
		if(RegularJersey && redIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = someTexture9;
		helmet.renderer.material.mainTexture = redHelmet;
		shareTexture = someTexture9;
		shareHelmetTexture = redHelmet;
		shareMaterial = colorRed;
		
		jerseyName.renderer.material.color = Color.white;
		jerseyNumberback.renderer.material.color = Color.white;
		jerseyNumberFront.renderer.material.color = Color.white;
		jerseyNumberLeft1.renderer.material.color = Color.white;
		JerseyNumberRight1.renderer.material.color = Color.white;
		}
		
		
		
		
		}
		
		
		// Switches to style2. It applies the alt light-skin texture for the selected colour and
		// colours the lettering black for every colour except black, which gets yellow.
		if(GUI.Button (new Rect (10,210,130,30),"style2",customStyle))
		
		{
		buttonSound.audio.Play();
		
		RegularJersey = false;
		altJersey = true;
		
		
		// altJersey was just set true, so again only the colour flag selects the block.
		if(altJersey && greenIsSet)	
		{
		
		myCharacter.renderer.material.mainTexture = altGreensomeTexture1;
		helmet.renderer.material.mainTexture = greenHelmet;
		shareTexture = altGreensomeTexture1;
		shareHelmetTexture = greenHelmet;
		shareMaterial = colorGreen;
		
		// Style2 lettering is black for this colour.
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		if(altJersey && orangeIsSet)
		{
				
		myCharacter.renderer.material.mainTexture = altOrangesomeTexture2;
		helmet.renderer.material.mainTexture = orangeHelmet;
		shareTexture = altOrangesomeTexture2;
		shareHelmetTexture = orangeHelmet;
		shareMaterial = colorOrange;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		

		if(altJersey && purpleIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altPurplesomeTexture3;
		helmet.renderer.material.mainTexture = purpleHelmet;
		shareTexture = altPurplesomeTexture3;
		shareHelmetTexture = purpleHelmet;
		shareMaterial = colorPurple;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		if(altJersey && goldIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altGoldsomeTexture4;
		helmet.renderer.material.mainTexture = goldHelmet;		
		shareTexture = altGoldsomeTexture4;
		shareHelmetTexture = goldHelmet;
		shareMaterial = colorYellow;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		
		// Black kit in style2: the lettering is yellow rather than the black used for the other
		// eight colours.
		if(altJersey && blackIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altBlacksomeTexture5;
		helmet.renderer.material.mainTexture = blackHelmet;
		shareTexture = altBlacksomeTexture5;
		shareHelmetTexture = blackHelmet;
		shareMaterial = colorBlack;
		
		jerseyName.renderer.material.color = Color.yellow;
		jerseyNumberback.renderer.material.color = Color.yellow;
		jerseyNumberFront.renderer.material.color = Color.yellow;
		jerseyNumberLeft1.renderer.material.color = Color.yellow;
		JerseyNumberRight1.renderer.material.color = Color.yellow;
		}
		
		
		if(altJersey && tealIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altTealsomeTexture6;
		helmet.renderer.material.mainTexture = tealHelmet;
		shareTexture = altTealsomeTexture6;
		shareHelmetTexture = tealHelmet;
		shareMaterial = colorTeal;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		
		if(altJersey && blueIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altBluesomeTexture7;
		helmet.renderer.material.mainTexture = blueHelmet;
		shareTexture = altBluesomeTexture7;
		shareHelmetTexture = blueHelmet;
		shareMaterial = colorBlue;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		
		if(altJersey && greyIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altGreysomeTexture8;
		helmet.renderer.material.mainTexture = GreyHelmet;
		shareTexture = altGreysomeTexture8;
		shareHelmetTexture = GreyHelmet;
		shareMaterial = colorGrey;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		
		
		if(altJersey && redIsSet)
		{
		
		myCharacter.renderer.material.mainTexture = altRedsomeTexture9;
		helmet.renderer.material.mainTexture = redHelmet;
		shareTexture = altRedsomeTexture9;
		shareHelmetTexture = redHelmet;
		shareMaterial = colorRed;
		
		jerseyName.renderer.material.color = Color.black;
		jerseyNumberback.renderer.material.color = Color.black;
		jerseyNumberFront.renderer.material.color = Color.black;
		jerseyNumberLeft1.renderer.material.color = Color.black;
		JerseyNumberRight1.renderer.material.color = Color.black;
		}
		}
		
	// DONE at (0, 250) loads the directions scene for the challenge flagged in ChallengeSelect.
	if(GUI.Button (new Rect (0,250,130,30),"DONE",customStyle)) 
	{
	buttonSound.audio.Play();
	// Three independent ifs, not an else chain. Each true flag makes its own LoadLevel call, and
	// if none is true no scene is requested.
	if (ChallengeSelect.runTheBallselected)
		Application.LoadLevel("DirectionsScreen");
		if (ChallengeSelect.ObsticlesChallenge)
		Application.LoadLevel("DirectionsScreenObsticles");
		if (ChallengeSelect.catchTheRunningback)
		Application.LoadLevel("DirectionsScreenStopTheRunningback");
		// Restores the matrix saved at the top of OnGUI; this line runs only on the call where
		// DONE is clicked.
		GUI.matrix = svMat;
	}
}

/// <summary>
/// Shows a LOADING label while Application.isLoadingLevel reports a load in progress. It is called
/// from OnGUI after the scaled matrix is set, so its Rect is in 480x320 design units.
/// </summary>
public virtual void ShowLoading (){
	if (Application.isLoadingLevel)
	GUI.Label(new Rect(200,280,375,350),"LOADING...");
	
	}

}
