// The start: does the Unity player's part. Builds the title screen, runs frames, presses the buttons
// named on the command line, and prints the scene loaded and what the screen shows after each.
using System;
using UnityEngine;

Engine.SceneNames.AddRange(new[] { "TitleScreen", "Run The Ball", "CharacterCustomizationScreen" });
Engine.Scenes["TitleScreen"] = () =>
{
	new GameObject("NewMainMenu").AddComponent<NewMainMenu>();
	new GameObject("NewGameButton").AddComponent<NewGameButton>();
	new GameObject("ContinueButton").AddComponent<ContinueButton>();
	new GameObject("Exit").AddComponent<Exit>();
};
Engine.Scenes["Run The Ball"] = () =>
{
	GameObject menu = new GameObject("ChallengeSelect");
	menu.AddComponent<ChallengeSelect>();
	menu.AddComponent<ChooseYourChallengeTitle>();
	menu.AddComponent<Wallet>();
};

Application.LoadLevel("TitleScreen");
Engine.Step(2);
Show();
foreach (string button in args)
{
	Console.WriteLine("press " + button);
	GUI.Press(button);
	if (!Engine.Step(2))
	{
		Console.WriteLine("quit");
		break;
	}
	Show();
}

static void Show()
{
	Console.WriteLine("scene: " + Application.loadedLevelName);
	Console.WriteLine("screen: " + string.Join(" | ", GUI.Drawn));
}
