/*
 * Checks the title menu, the challenge and wave menus, player customisation, the upgrade shop and
 * saving through the Scene helpers. Scenes come from registered builders or from Add, Press clicks
 * a GUI button by its label, and results are read from static fields, PlayerPrefs and
 * Application.loadedLevelName. Saved progress lives in PlayerPrefs, so a value zeroed in memory
 * and brought back by CONTINUE proves it went through the save.
 */
using UnityEngine;
using Xunit;

// Jobs 1-9: the menus, the shop and progress.
public class MenuTests : Scene
{
	/// <summary>
	/// Registered in Engine.Scenes, this builder gives each load of TitleScreen its own set of menu
	/// scripts.
	/// </summary>
	static void TitleScreen()
	{
		Add<NewMainMenu>("NewMainMenu");
		Add<NewGameButton>("NewGameButton");
		Add<ContinueButton>("ContinueButton");
		Add<Exit>("Exit");
	}

	[Fact]
	public void TitleMenuStartsContinuesAndQuits()
	{
		Engine.Scenes["TitleScreen"] = TitleScreen;
		Load("TitleScreen");
		Engine.Step();
		// On the first step the buttons draw in this order, one label each.
		Assert.Equal(new[] { "NEW GAME", "CONTINUE", "EXIT" }, GUI.Drawn);

		PlayerPrefs.SetInt("Wallet", 9000);
		Press("NEW GAME");
		// The default -1 tells a deleted Wallet key from a stored 0, so this shows NEW GAME
		// removed the saved money.
		Assert.Equal(-1, PlayerPrefs.GetInt("Wallet", -1));
		Assert.Equal("Run The Ball", Application.loadedLevelName);

		// The wallet is saved at 2500 and then zeroed in memory, so 2500 after CONTINUE can only
		// come from the save.
		Wallet.wallet = 2500;
		GameSaveAndLoad.SaveData();
		Wallet.wallet = 0;
		Load("TitleScreen");
		Press("CONTINUE");
		Assert.False(NewMainMenu.isNewGame);
		Assert.Equal(2500, Wallet.wallet);
		Assert.Equal("Run The Ball", Application.loadedLevelName);

		Load("TitleScreen");
		GUI.Press("EXIT");
		// After EXIT, Step is expected to report that the run has stopped.
		Assert.False(Engine.Step(2));
	}

	[Fact]
	public void ChoosingAChallengeSetsOnlyItsFlag()
	{
		// Two other challenge flags are set first, so the test proves that choosing OBSTACLES
		// clears them as well as setting its own flag.
		ChallengeSelect.runTheBallselected = ChallengeSelect.catchTheRunningback = true;
		GameObject menu = Obj("ChallengeSelect");
		Add<ChallengeSelect>(menu);
		Add<ChooseYourChallengeTitle>(menu);
		Engine.Step();
		Assert.Contains("Choose Your Challenge", GUI.Drawn);

		Press("OBSTACLES");
		Assert.True(ChallengeSelect.ObsticlesChallenge);
		Assert.False(ChallengeSelect.runTheBallselected);
		Assert.False(ChallengeSelect.catchTheRunningback);
		Assert.Equal("CharacterCustomizationScreen", Application.loadedLevelName);
	}

	[Fact]
	public void CustomisingThePlayerDressesItAndGoesOnByChallenge()
	{
		Obj("ButtonSound");
		ChangePlayerColors colors = Add<ChangePlayerColors>("Customise");
		Engine.Step();
		// The name and number fields are typed in, and the number 123 is expected back as 12, cut
		// to two characters.
		GUI.Type("Joe Runner", "123");
		Press("Blue");
		Assert.Equal("someTexture7", colors.myCharacter.renderer.material.mainTexture.name);
		Assert.Equal("blueHelmet", colors.helmet.renderer.material.mainTexture.name);
		Assert.Equal("Joe Runner", colors.jerseyName.text);
		Assert.Equal("12", colors.JerseyNumberRight1.text);

		// colorBlue is changed before style2 is pressed, so shareMaterial being red shows style2
		// reads the colour at the press.
		colors.colorBlue = Color.red;
		Press("style2");
		Assert.Equal("altBluesomeTexture7", colors.myCharacter.renderer.material.mainTexture.name);
		Assert.Equal(Color.red, ChangePlayerColors.shareMaterial);
		Assert.Equal(Color.black, colors.jerseyNumberFront.renderer.material.color);
		Press("colorBlackSkinTex");
		Assert.Same(ChangePlayerColors.shareTexture, colors.myCharacter.renderer.material.mainTexture);

		// With only catchTheRunningback set, DONE goes to that challenge's directions, while BACK
		// on a fresh customise screen goes to Run The Ball.
		ChallengeSelect.runTheBallselected = ChallengeSelect.ObsticlesChallenge = false;
		ChallengeSelect.catchTheRunningback = true;
		Press("DONE", 1);
		Assert.Equal("DirectionsScreenStopTheRunningback", Application.loadedLevelName);
		Obj("ButtonSound");
		Add<ChangePlayerColors>("Customise");
		Engine.Step();
		Press("BACK", 1);
		Assert.Equal("Run The Ball", Application.loadedLevelName);
	}

	[Fact]
	public void WaveShowsTheCustomisation()
	{
		ChangePlayerColors.shareTexture = new Texture { name = "jersey" };
		ChangePlayerColors.shareHelmetTexture = new Texture { name = "helmet" };
		ChangePlayerColors.shareTextureField = new Texture { name = "field" };
		ChangePlayerColors.stringToEdit = "Joe";
		ChangePlayerColors.numberToEdit = "7";
		ChangePlayerColors.RegularJersey = false;
		ChangePlayerColors.altJersey = ChangePlayerColors.blackIsSet = true;
		CustomColor1 player = Add<CustomColor1>("Player");
		CustomColorField field = Add<CustomColorField>("Field");
		// Three materials give the field the slots 0 and 1 that the asserts read: slot 1 gets the
		// chosen field texture and slot 0 the grass.
		field.myField.renderer.materials = new[] { new Material(), new Material(), new Material() };
		CustomJersey jersey = Add<CustomJersey>("Jersey");
		Engine.Step();
		Assert.Equal("jersey", player.myCharacter.renderer.material.mainTexture.name);
		Assert.Equal("helmet", player.helmet.renderer.material.mainTexture.name);
		Assert.Equal("field", field.myField.renderer.materials[1].mainTexture.name);
		Assert.Equal("grasstexture", field.myField.renderer.materials[0].mainTexture.name);
		Assert.Equal("Joe", jersey.jerseyName.text);
		Assert.Equal("7", jersey.jerseyNumberback.text);
		Assert.Equal(Color.yellow, jersey.jerseyName.renderer.material.color);
	}

	// A challenge menu with the sounds it looks up, after its first frame.
	static T Menu<T>() where T : MonoBehaviour, new()
	{
		Obj("ButtonSound");
		Obj("ChangeSound");
		T menu = Add<T>("Menu");
		Engine.Step();
		return menu;
	}

	[Fact]
	public void PickingAWaveLoadsItsScene()
	{
		// isNewGame is set so the wave menu starts from a new game, and an extra step comes before
		// the press.
		NewMainMenu.isNewGame = true;
		Menu<ChooseChallenge>();
		Engine.Step();
		Press("1", 1);
		Assert.True(ChooseChallenge.canRestartWave1);
		Assert.Equal("Wave1", Application.loadedLevelName);

		Menu<ChooseChallenge2>();
		Press("3", 1);
		Assert.True(ChooseChallenge2.canRestartWave3);
		Assert.Equal("Wave3Obsticles", Application.loadedLevelName);

		Menu<ChooseChallenge3>();
		Press("2", 1);
		Assert.Equal("Wave2StopRunningback", Application.loadedLevelName);

		Menu<ChooseChallenge3>();
		Press("BACK", 1);
		Assert.Equal("CharacterCustomizationScreen", Application.loadedLevelName);
	}

	[Fact]
	public void BuyingAWaveTakesTheMoneyAndSavesThePurchase()
	{
		Wallet.wallet = 4000;
		ChooseChallenge menu = Menu<ChooseChallenge>();
		// 4000 is short of the $5000 wave, so nothing is charged and the lock stays. With 6000 the
		// purchase leaves 1000, unlocks the wave and saves Level 4 through PlayerPrefsX.
		Press("$5000");
		Assert.Equal(4000, Wallet.wallet);
		Assert.False(ChooseChallenge.buyLevel4RB);
		Assert.True(menu.Level4Lock.enabled);

		Wallet.wallet = 6000;
		Engine.Step();
		Press("$5000");
		Assert.Equal(1000, Wallet.wallet);
		Assert.True(ChooseChallenge.buyLevel4RB);
		Assert.False(menu.Level4Lock.enabled);
		Assert.True(PlayerPrefsX.GetBool("Level 4"));
		Assert.Contains("4", GUI.Drawn);
	}

	[Fact]
	public void BuyingPaddingSetsItsHitCount()
	{
		Obj("ButtonSound");
		Wallet.wallet = 9000;
		Upgrades shop = Add<Upgrades>("Shop");
		// Buttons are placed by pixelInset. The mouse at (120, 120) lies inside (100, 100, 50, 50)
		// because 100 <= 120 < 150 on both axes, so the click hits the padding button.
		shop.paddingL2.pixelInset = new Rect(100, 100, 50, 50);
		shop.RunningSpeedx3.pixelInset = new Rect(200, 100, 50, 50);
		Input.mousePosition = new Vector3(120, 120, 0);
		Engine.Step();
		Input.Hold("mouse 0");
		Engine.Step();
		// 9000 buys nothing, while 12000 leaves 2000, so padding costs 10000 here.
		Assert.Equal(9000, Wallet.wallet);
		Assert.False(Upgrades.PaddingLevel2);

		Input.Release("mouse 0");
		Wallet.wallet = 12000;
		Engine.Step();
		Input.Hold("mouse 0");
		Engine.Step(2);
		Assert.Equal(2000, Wallet.wallet);
		Assert.True(Upgrades.PaddingLevel2);
		Assert.Equal(9, Upgrades.numberOfHits2);

		Input.Release("mouse 0");
		Wallet.wallet = 10000;
		Input.mousePosition = new Vector3(220, 120, 0);
		Engine.Step();
		Input.Hold("mouse 0");
		Engine.Step();
		Assert.Equal(0, Wallet.wallet);
		Assert.Equal(550, Upgrades.RunningSpeedValue);
		Assert.Equal(0.9f, Upgrades.RunningSpeedAnim);

		// Agility, strafe, tackle defense and blitz are charged too.
		Input.Release("mouse 0");
		// Each button in turn is moved under the mouse and afterwards given an empty Rect, which
		// holds no point because p.x < x + 0 fails whenever p.x >= x. That way only the current
		// button is clicked. Each purchase spends the whole wallet: 100000 for blitz and 5000 for
		// the rest.
		foreach (GUITexture button in new[] { shop.Agilityx2, shop.Strifex2, shop.tackleDefenseL1, shop.BLITZ })
		{
			Wallet.wallet = button == shop.BLITZ ? 100000 : 5000;
			button.pixelInset = new Rect(300, 100, 50, 50);
			Input.mousePosition = new Vector3(320, 120, 0);
			Engine.Step();
			Input.Hold("mouse 0");
			Engine.Step();
			Input.Release("mouse 0");
			button.pixelInset = new Rect();
			Assert.Equal(0, Wallet.wallet);
		}

		// The purchases outlive the shop when it is opened again.
		Load("Shop");
		Obj("ButtonSound");
		Add<Upgrades>("Shop");
		Engine.Step(2);
		Assert.Equal(550, Upgrades.RunningSpeedValue);
		Assert.True(Upgrades.Blitz);
	}

	[Fact]
	public void ProgressIsSavedAndRestoredOnContinue()
	{
		// A new game: its touchdown's save outlives a visit to the obstacles menu.
		Engine.Scenes["TitleScreen"] = TitleScreen;
		Load("TitleScreen");
		Add<GameSaveAndLoad>("Save");
		Add<GameSaveAndLoadNoDelete>("SaveNoDelete");
		Engine.Step();
		Press("NEW GAME");
		// Both save objects are still found after NEW GAME has loaded the next level.
		Assert.NotNull(GameObject.Find("Save"));
		Assert.NotNull(GameObject.Find("SaveNoDelete"));
		Wallet.wallet = 2000;
		GameSaveAndLoad.SaveData();
		Menu<ChooseChallenge2>();
		Assert.Equal(2000, PlayerPrefs.GetInt("Wallet", 0));

		// A wave bought, then each challenge's own results saved by a touchdown.
		Wallet.wallet = 6000;
		Engine.Step();
		Press("$5000");
		// Completion flags and the shown-button count are set in memory and saved along with the
		// bought wave.
		FinalScoreVIII.Level1Complete = FinalScoreXII.Level2Complete = FinalScoreIX.Level3Complete = 1;
		ChooseChallenge.showButton = 3;
		GameSaveAndLoad.SaveData();

		// After Restart the values come back only through CONTINUE. FinalScoreVIII.Level3Complete
		// is expected to stay 0 because only FinalScoreIX's Level3Complete was set.
		Restart();
		Load("TitleScreen");
		Engine.Step();
		Press("CONTINUE");
		Assert.Equal(1000, Wallet.wallet);
		Assert.True(ChooseChallenge2.buyLevel4OC);
		Assert.Equal(new[] { 1, 1, 1, 0 }, new[] { FinalScoreVIII.Level1Complete, FinalScoreXII.Level2Complete, FinalScoreIX.Level3Complete, FinalScoreVIII.Level3Complete });
		Assert.Equal(new[] { 3, 3, 1 }, new[] { ChooseChallenge.showButton, ChooseChallenge2.showButton, ChooseChallenge3.showButton });
	}

	[Fact]
	public void WalletIsDrawn()
	{
		Wallet.wallet = 1234;
		Add<Wallet>("Wallet");
		Engine.Step();
		// Only the wallet label is drawn, with the amount straight after the dollar sign.
		Assert.Equal(new[] { "Wallet:$1234" }, GUI.Drawn);
	}
}
