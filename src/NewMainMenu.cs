using UnityEngine;

/// <summary>
/// The title screen: NEW GAME and CONTINUE go to the challenge choice, EXIT quits. The buttons
/// sit where the NewGameButton, ContinueButton and Exit objects put them.
/// </summary>
public class NewMainMenu : MonoBehaviour {

	public GUISkin customSkin;
	public static bool isNewGame;

	public void OnGUI () {

		GUI.skin = customSkin;

		if(GUI.Button(new Rect(NewGameButton.pos1, NewGameButton.pos2, 100, 50), "NEW GAME")){
			isNewGame = true;
			//wipe the old save once
			GameSaveAndLoadNoDelete.LoadData();
			Application.LoadLevel("Run The Ball");
		}

		if(GUI.Button(new Rect(ContinueButton.pos1, ContinueButton.pos2, 100, 50), "CONTINUE")){
			isNewGame = false;
			//bring back the wallet, the level results, purchases and trophies
			GameSaveAndLoad.LoadData();
			GameSaveAndLoadNoDelete.LoadData();
			Application.LoadLevel("Run The Ball");
		}

		if(GUI.Button(new Rect(Exit.pos1, Exit.pos2, 100, 50), "EXIT"))
			Application.Quit();
	}
}
