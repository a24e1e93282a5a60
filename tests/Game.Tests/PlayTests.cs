/*
 * Plays each wave the way the game would and checks what it leaves behind: carrier controls,
 * camera views, defenders and tacklers, touchdowns, timers, result screens and trophies. Each test
 * builds its own scene with Obj, Carrier and Add, then drives the fake Input (axes, held keys,
 * touches, mouse, acceleration) and advances frames with Engine.Step. It asserts on object state,
 * on the game's static fields, on the text in GUI.Drawn and on Application.loadedLevelName. The
 * game statics are the shared state between scripts and tests. Scene's constructor restores them
 * before each test, and this class's constructor then selects the run-the-ball challenge.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

// Jobs 10-19: playing a wave and its results.
public class PlayTests : Scene
{
	/// <summary>
	/// Runs after Scene's constructor has restored the statics, so every test starts in the
	/// run-the-ball challenge unless it calls Challenge again.
	/// </summary>
	public PlayTests()
	{
		Challenge(run: true);
	}

	/// <summary>
	/// Sets all three flags on each call, so naming one argument clears the other two. For example,
	/// Challenge(obstacles: true) leaves run and stop false.
	/// </summary>
	static void Challenge(bool run = false, bool obstacles = false, bool stop = false)
	{
		ChallengeSelect.runTheBallselected = run;
		ChallengeSelect.ObsticlesChallenge = obstacles;
		ChallengeSelect.catchTheRunningback = stop;
	}

	// The ball carrier as the waves find it: by name, by tag, with a character controller.
	static GameObject Carrier(string name = "NewFBPlayer")
	{
		GameObject carrier = Obj(name);
		carrier.tag = "Player";
		carrier.AddComponent<CharacterController>();
		return carrier;
	}

	[Fact]
	public void CarrierRunsTurnsAndUsesTurboTruckAndHurdle()
	{
		GameObject carrier = Carrier();
		Add<CharacterEngine>(carrier);
		AnimationTest moves = Add<AnimationTest>(carrier);
		// Gives the blank hurdle clip a half-second length so the hurdle started below can end
		// before the Idle check forty frames later.
		moves.playerObject.animation["Hurdle"].length = 0.5f;
		BreathingSound breathing = Add<BreathingSound>("Breathing");
		// Full forward and right input with "b" held for thirty frames. The carrier should be more
		// than 100 units out, turned, running, at a 1000 top speed and a 45° view, and breathing.
		Input.SetAxis("Vertical", 1);
		Input.SetAxis("Horizontal", 1);
		Input.Hold("b");
		Engine.Step(30);
		Assert.True(carrier.transform.position.magnitude > 100);
		Assert.True(carrier.transform.eulerAngles.y > 0.5f);
		Assert.True(moves.playerObject.animation.IsPlaying("Running"));
		Assert.Equal(1000, CharacterMotorMovement.maxForwardSpeed);
		Assert.Equal(45, moves.playerCamera.fieldOfView);
		Assert.True(breathing.breathingSound.active);

		// "t" and then "space" are pressed while "b" is still held, and each gets a single frame
		// to start its clip.
		Input.Hold("t");
		Engine.Step();
		Assert.True(moves.playerObject.animation.IsPlaying("TRUCK"));
		Input.Hold("space");
		Engine.Step();
		Assert.True(moves.playerObject.animation.IsPlaying("Hurdle"));

		Input.Release("b");
		Input.Release("t");
		Input.Release("space");
		Input.SetAxis("Vertical", 0);
		Input.SetAxis("Horizontal", 0);
		Engine.Step();
		// Read one frame after every input is released; the exact equality below then proves the
		// next forty frames leave the carrier still, with top speed back at 770.
		Vector3 stopped = carrier.transform.position;
		Engine.Step(40);
		Assert.True(moves.playerObject.animation.IsPlaying("Idle"));
		Assert.Equal(770, CharacterMotorMovement.maxForwardSpeed);
		Assert.False(breathing.breathingSound.active);
		Assert.Equal(stopped, carrier.transform.position);

		// The hurdle button jumps only while it is touched.
		GameObject jumper = Carrier("Jumper");
		// The button rect covers 0–50 on both axes, so the touch at (10, 10) falls inside it.
		Add<CharacterEngineDebug>(jumper).hurdleButton.pixelInset = new Rect(0, 0, 50, 50);
		Input.touches = new[] { new Touch { position = new Vector2(10, 10), phase = TouchPhase.Began } };
		Engine.Step();
		Assert.True(jumper.GetComponent<CharacterMotor>().inputJump);
		// An empty touch array is what lets go of the button.
		Input.touches = new Touch[0];
		Engine.Step();
		Assert.False(jumper.GetComponent<CharacterMotor>().inputJump);

		// A mannequin hit takes the carrier's only one off: level 9 loads.
		Engine.SceneNames.Clear();
		// Ten names, Scene0 to Scene9, so level 9 exists in the list that the mannequin hit loads
		// from.
		for (int i = 0; i < 10; i++) Engine.SceneNames.Add("Scene" + i);
		// The same hit is checked against each of the three carrier scripts.
		HitAMannequin<CharacterEngine>();
		HitAMannequin<CharacterEngineDebug>();
		HitAMannequin<CharacterEngineDebug2>();
	}

	static void HitAMannequin<T>() where T : MonoBehaviour, new()
	{
		// Starts from Scene0 so that reaching Scene9 shows the hit caused a load.
		Load("Scene0");
		GameObject carrier = Carrier();
		Add<T>(carrier);
		// The message is sent directly rather than through physics, with an object named the way a
		// spawned mannequin clone is named.
		carrier.SendMessage("OnControllerColliderHit", new ControllerColliderHit { gameObject = Obj("manniquinn(Clone)") });
		Engine.Step();
		Assert.Equal("Scene9", Application.loadedLevelName);
	}

	[Fact]
	public void ViewSwitchesAndTheCarrierSpinsAndJukes()
	{
		GameObject carrier = Carrier();
		SwitchCamera view = Add<SwitchCamera>(carrier);
		view.xVel = 1;
		view.playerObject.animation["JUKELeft"].length = 1;
		view.playerObject.animation["SPINR"].length = 0.5f;
		// One frame first so the script has run before the view button is pressed; each Press then
		// steps two frames.
		Engine.Step();
		// The first press gives the top-down camera, the second the first-person camera, and a tap
		// of "c" returns to the regular one.
		Press("SWITCH VIEW");
		Assert.True(view.upTopCamera.enabled);
		Assert.False(view.regularCamera.enabled);
		Press("SWITCH VIEW");
		Assert.True(view.firstPersonCamera.enabled);
		Assert.True(SwitchCamera.FPCameraSwitch);
		Input.Hold("c");
		Engine.Step();
		Input.Release("c");
		Engine.Step();
		Assert.True(view.regularCamera.enabled);
		Assert.False(view.firstPersonCamera.enabled);

		// A tap of "x" spins the carrier. With xVel at 1, after forty frames the spin has ended
		// and x lies between 5.5 and 6.5.
		Input.Hold("x");
		Engine.Step();
		Input.Release("x");
		Engine.Step(40);
		Assert.False(view.playerObject.animation.IsPlaying("SPINR"));
		float spun = carrier.transform.position.x;
		Assert.InRange(spun, 5.5f, 6.5f);
		// Holding "v" jukes left: x falls below the spin's end point, and the one-second JUKELeft
		// clip is still playing ten frames on.
		Input.Hold("v");
		Engine.Step(10);
		Assert.True(carrier.transform.position.x < spun);
		Assert.True(view.playerObject.animation.IsPlaying("JUKELeft"));
	}

	[Fact]
	public void OtherControlsMoveAndTurnTheCharacter()
	{
		GameObject pad = Carrier("DpadPlayer");
		DPAD dpad = Add<DPAD>(pad);
		dpad.zVel = 1;
		// Up covers x 0–50 and right covers 100–150; down is placed at 200–250 later. Touches at
		// 10, 110 and 210 pick one button each.
		dpad.upButton.pixelInset = new Rect(0, 0, 50, 50);
		dpad.rightButton.pixelInset = new Rect(100, 0, 50, 50);
		// A Stationary touch counts as a held button for every frame it stays.
		Input.touches = new[] { new Touch { position = new Vector2(10, 10), phase = TouchPhase.Stationary } };
		Engine.Step(30);
		Assert.True(pad.transform.position.z > 1);
		Assert.True(dpad.player.animation.IsPlaying("RunPlayer"));
		float forward = pad.transform.position.z;
		dpad.downButton.pixelInset = new Rect(200, 0, 50, 50);
		Input.touches = new[] { new Touch { position = new Vector2(210, 10), phase = TouchPhase.Stationary } };
		Engine.Step(30);
		Assert.True(pad.transform.position.z < forward);
		Input.touches = new[] { new Touch { position = new Vector2(110, 10), phase = TouchPhase.Stationary } };
		Engine.Step(30);
		Assert.True(pad.transform.eulerAngles.y > 1);
		// Clears the touches so the pad stops before the axis-driven controllers are checked.
		Input.touches = new Touch[0];

		GameObject third = Carrier("ThirdPerson");
		Add<ThirdPersonController>(third);
		GameObject second = Carrier("Animation2");
		Add<Animation2>(second);
		// One vertical axis drives both the third-person and the Animation2 carriers at once.
		Input.SetAxis("Vertical", 1);
		Engine.Step(30);
		Assert.True(third.transform.position.z > 1);
		Assert.True(third.animation.IsPlaying("Run"));
		Assert.True(second.transform.position.z > 1);

		Add<AccelPlayer>(Carrier("Tilted"));
		Engine.Step();
		// The tilt comes one frame after the script's first step. A sideways tilt of 0.5 leaves
		// GetAxisH at 1 after thirty frames.
		Input.acceleration = new Vector3(0.5f, 0, 0);
		Engine.Step(30);
		Assert.Equal(1, AccelPlayer.GetAxisH);

		Challenge(obstacles: true);
		// In the obstacles challenge the hints show the obstacle controls and HURDLE and hide the
		// run-the-ball controls.
		SwapGUIControlDirections hints = Add<SwapGUIControlDirections>("Hints");
		Engine.Step();
		Assert.True(hints.obstaclesControls.gameObject.active);
		Assert.True(hints.HURDLE.gameObject.active);
		Assert.False(hints.runTheBallControls.gameObject.active);
	}

	[Fact]
	public void TouchdownPaysSavesAndLoadsTheResults()
	{
		// Both sounds start disabled so that the whistle found enabled later shows the touchdown
		// turned it on.
		Obj("TouchDownYell").audio.enabled = false;
		Obj("WhistleBlow2").audio.enabled = false;
		GameObject carrier = Carrier();
		Wallet.wallet = 100;
		TouchDown1 endZone = Add<TouchDown1>("EndZone");
		endZone.time = Add<newTimer>("Timer");
		DropBall drop = Add<DropBall>("Ball");
		drop.forceValue = 6000;
		drop.football.AddComponent<Rigidbody>().isKinematic = true;
		Engine.Step();
		// From a wallet of 100, the touchdown leaves 900 both in memory and in PlayerPrefs under
		// "Wallet", and it stops the timer.
		endZone.SendMessage("OnTriggerEnter", carrier.collider);
		Assert.True(TouchDown1.isTouchDown);
		Assert.Equal(900, Wallet.wallet);
		Assert.Equal(900, PlayerPrefs.GetInt("Wallet", 0));
		Assert.False(endZone.time.enabled);
		Assert.True(GameObject.Find("WhistleBlow2").audio.enabled);
		Engine.Step(90);
		// The Find below reaches the blank ball, which Scene.Add named after its football field.
		Assert.False(endZone.parentPlayer.active);
		Assert.True(GameObject.Find("football").transform.position.y < 0);
		// The drop's push is given once: about 100 down, then gravity alone.
		Assert.InRange(drop.football.rigidbody.velocity.y, -1000, -100);
		// 540 more frames end the wave on FinalScore8.
		Engine.Step(540);
		Assert.Equal("FinalScore8", Application.loadedLevelName);

		EnableTouchdown rings = Add<EnableTouchdown>("Rings");
		// The touchdown object starts hidden, and one frame with no ring passed keeps it hidden.
		rings.touchdown.active = false;
		GameObject runner = Obj("FBPlayer");
		ThroughRingScore[] ringScores = new ThroughRingScore[10];
		for (int i = 0; i < 10; i++) ringScores[i] = Add<ThroughRingScore>("Ring" + i);
		Engine.Step();
		Assert.False(rings.touchdown.active);
		// All ten rings are passed in one frame: the score reaches 10, the first ring's flag is
		// off and the touchdown shows.
		foreach (ThroughRingScore ring in ringScores) ring.SendMessage("OnTriggerEnter", runner.collider);
		Engine.Step();
		Assert.False(ringScores[0].ring);
		Assert.Equal(10, ThroughRingScore.score);
		Assert.True(rings.touchdown.active);
	}

	[Fact]
	public void PaddingAbsorbsHitsUntilTheSack()
	{
		// Padding level 1 bought, then level 2.
		Obj("ButtonSound");
		Upgrades shop = Add<Upgrades>("Shop");
		shop.paddingL1.pixelInset = new Rect(0, 0, 50, 50);
		shop.paddingL2.pixelInset = new Rect(100, 0, 50, 50);
		Wallet.wallet = 15000;
		// x = 10 clicks level 1 and x = 110 clicks level 2, in that order. Each click is one frame
		// held and one released, and together they spend the whole 15000.
		foreach (float x in new[] { 10f, 110f })
		{
			Input.mousePosition = new Vector3(x, 10, 0);
			Input.Hold("mouse 0");
			Engine.Step();
			Input.Release("mouse 0");
			Engine.Step();
		}
		Assert.Equal(0, Wallet.wallet);

		Obj("BirdViewCamera");
		Obj("WhistleBlow");
		Obj("SnarlSound");
		GameObject carrier = Carrier();
		cm tackler = Add<cm>("Tackler");
		Engine.Step();
		// With both padding levels bought, eight hits leave the carrier up and the ninth sacks
		// him.
		for (int hit = 1; hit <= 9; hit++)
		{
			Assert.False(cm.sacked);
			tackler.SendMessage("OnTriggerEnter", carrier.collider);
			Engine.Step();
		}
		Assert.True(cm.sacked);
		// The sack turns off the carrier's controls and makes the touchdown collider solid.
		Assert.False(tackler.turnOffControls.enabled);
		Assert.False(tackler.touchdownCollider.isTrigger);
		Assert.True(GameObject.Find("WhistleBlow").audio.isPlaying);
		// Over 100 frames the whistle plays exactly once; 60 more load FinalScore8.
		Engine.Step(100);
		Assert.Single(GameObject.Find("WhistleBlow").audio.played);
		Engine.Step(60);
		Assert.Equal("FinalScore8", Application.loadedLevelName);

		// A tackler whose TackleVI drives the sack blows its whistle once, then FinalScore10 loads.
		TacklePlayerV tacklerV = Add<TacklePlayerV>("TacklerV");
		// Loop wrap keeps the tackle clip playing, yet the whistle still sounds only once.
		tacklerV.opCharacter.animation["TackleVI"].wrapMode = WrapMode.Loop;
		Engine.Step();
		tacklerV.SendMessage("OnTriggerEnter", Carrier().collider);
		Engine.Step(60);
		// Counts only the whistle among every clip this source has played.
		Assert.Single(tacklerV.audio.played.FindAll(clip => clip == tacklerV.whistle));
		Engine.Step(40);
		Assert.Equal("FinalScore10", Application.loadedLevelName);
	}

	[Fact]
	public void DefenderTurnsAndRunsAtTheCarrier()
	{
		GameObject carrier = Carrier();
		carrier.transform.position = new Vector3(100, 0, 0);
		// Set before Add so the value is in place when the defender wakes; the assert later shows
		// the defender leaves it unchanged.
		EnemyAI.attackSpeed = 400;
		EnemyAI defender = Add<EnemyAI>("Defender");
		defender.target = carrier.transform;
		Engine.Step(3);
		// Turned to face +x toward the carrier at x = 100, and moved between 10 and 99, so it has
		// closed in without passing him.
		Assert.InRange(defender.transform.eulerAngles.y, 89, 91);
		Assert.InRange(defender.transform.position.x, 10, 99);
		Assert.Equal(400, EnemyAI.attackSpeed);

		// Within attack distance, the defender also closes in on its own.
		EnemyAI.attackSpeed = 0;
		EnemyAI near = Add<EnemyAI>("Near");
		near.target = carrier.transform;
		near.transform.position = new Vector3(110, 0, 0);
		Engine.Step(30);
		Assert.InRange(near.transform.position.x, 100, 109.9f);
	}

	[Fact]
	public void TruckingTheRunningBackSacksHim()
	{
		Challenge(stop: true);
		Obj("WhistleBlow");
		Obj("BirdViewCamera");
		GameObject carrier = Carrier();
		TruckCollider truck = Add<TruckCollider>(carrier);
		// Renames the blank collider, which Scene.Add named after the truckCollider field.
		truck.truckCollider.gameObject.name = "TruckCollider";
		// The collider is only enabled while TRUCK plays; the second carrier below, not trucking,
		// has it off.
		truck.playerObject.animation.Play("TRUCK");
		TacklePlayerII runningBack = Add<TacklePlayerII>("RunningBack");
		Engine.Step();
		Assert.True(truck.truckCollider.enabled);
		// Trucking sacks the running back, plays HITFROMBEHIND, clears destroyArrow, and 100
		// frames later loads FinalScore9.
		runningBack.SendMessage("OnTriggerEnter", truck.truckCollider);
		Engine.Step();
		Assert.True(TacklePlayerII.sacked);
		Assert.True(runningBack.opCharacter.animation.IsPlaying("HITFROMBEHIND"));
		Assert.False(runningBack.destroyArrow);
		Engine.Step(100);
		Assert.Equal("FinalScore9", Application.loadedLevelName);

		truck = Add<TruckCollider>(Carrier());
		Engine.Step();
		Assert.False(truck.truckCollider.enabled);
		Obj("TouchDownYell");
		Obj("WhistleBlow2");
		Add<TouchDown3>("OurEndZone");
		Engine.Step();
		GameObject runner = Obj("RunningBack");
		// The end zone tells the running back by this tag; his touchdown also leads to FinalScore9
		// after 160 frames.
		runner.tag = "runningback";
		GameObject.Find("OurEndZone").SendMessage("OnTriggerEnter", runner.collider);
		Assert.True(TouchDown3.runningBackTouchDown);
		Engine.Step(160);
		Assert.Equal("FinalScore9", Application.loadedLevelName);
	}

	[Fact]
	public void CapturingTheFlagsOpensTheBarrier()
	{
		GameObject carrier = Carrier("FBPlayer");
		SmoothFollow follow = Add<SmoothFollow>("Camera");
		// One frame lets the follow camera start before the flags are shaken through it.
		Engine.Step();
		TacklePlayerflag1 first = Add<TacklePlayerflag1>("Flag1");
		TacklePlayerflag2 second = Add<TacklePlayerflag2>("Flag2");
		TacklePlayerflag3 third = Add<TacklePlayerflag3>("Flag3");
		first.cameraShake = second.cameraShake = third.cameraShake = follow;
		// The first flag starts hidden so that seeing it active shows it was taken.
		first.flag.active = false;
		TouchDown7 endZone = Add<TouchDown7>("EndZone");
		Engine.Step();
		first.SendMessage("OnTriggerEnter", carrier.collider);
		Engine.Step(3);
		Assert.True(first.flag.active);
		Assert.NotEqual(0, follow.cam.transform.localPosition.x);
		// After one flag the camera is shaken off centre and the barricade still stands. After all
		// three and 120 frames it is gone and the camera is back to zero.
		Assert.True(endZone.baracade.enabled);
		second.SendMessage("OnTriggerEnter", carrier.collider);
		third.SendMessage("OnTriggerEnter", carrier.collider);
		Engine.Step(120);
		Assert.False(endZone.baracade.enabled);
		Assert.Equal(0, follow.cam.transform.localPosition.x);
		Assert.False(first.destroyFlagPlayer);

		endZone.SendMessage("OnTriggerEnter", carrier.collider);
		// The end-zone touchdown pays up to 1000, and 370 frames later FinalScore11 loads.
		Assert.Equal(1000, Wallet.wallet);
		Assert.True(TouchDown7.istouchdown);
		Engine.Step(370);
		Assert.Equal("FinalScore11", Application.loadedLevelName);
	}

	[Fact]
	public void TimerCountsDownAndEndsTheWave()
	{
		Challenge(obstacles: true);
		newTimer timer = Add<newTimer>("Timer");
		// 121 frames leave "0:58" on the clock. With roundTime cut to 3, 120 more frames show
		// "0:01" and hide the text, and 130 after that load FinalScore12 with roundTime at 1.
		Engine.Step(121);
		Assert.Equal("0:58", timer.timerText.text);
		newTimer.roundTime = 3;
		Engine.Step(120);
		Assert.Equal("0:01", timer.timerText.text);
		Assert.False(timer.timerText.enabled);
		Engine.Step(130);
		Assert.Equal("FinalScore12", Application.loadedLevelName);
		Assert.Equal(1, newTimer.roundTime);

		// The drill timers start each round from their full time, whatever the last one left.
		newTimerII.roundTime = newTimerIII.roundTime = newTimerIV.roundTime = 0;
		GUIText[] texts = { Add<newTimerII>("Timer2").timerText, Add<newTimerIII>("Timer3").timerText, Add<newTimerIV>("Timer4").timerText };
		Engine.Step();
		Assert.Equal(new[] { "1:59", "1:59", "1:59" }, System.Array.ConvertAll(texts, text => text.text));
	}

	[Fact]
	public void ResultScreensJudgeTheWave()
	{
		// A touchdown with 30 seconds left qualifies wave 1, marks it complete and counts one
		// trophy; TRY AGAIN reloads Wave1.
		ChooseChallenge.canRestartWave1 = true;
		TouchDown1.isTouchDown = true;
		newTimer.roundTime = 30;
		Obj("ButtonSound");
		Add<FinalScoreVIII>("Results");
		Engine.Step(2);
		Assert.Contains("YOU QUALIFIED!!! ", GUI.Drawn);
		Assert.Equal(1, FinalScoreVIII.Level1Complete);
		Assert.Equal(1, FinalScoreVIII.trophyTotal);
		// Press with one frame, enough for the load to happen.
		Press("TRY AGAIN", 1);
		Assert.Equal("Wave1", Application.loadedLevelName);

		// This screen's text has two spaces in "YOU  QUALIFIED", so each check matches the
		// screen's own string.
		ChooseChallenge2.canRestartWave1 = true;
		Obj("ButtonSound");
		Add<FinalScoreXII>("Results");
		// A mannequin hit bars qualifying; clearing it qualifies; no touchdown plus a tripped jump
		// platform fails the wave.
		ManniquinCollideLevel1.score = 1;
		Engine.Step();
		Assert.DoesNotContain("YOU  QUALIFIED!!! ", GUI.Drawn);
		Assert.Equal(0, FinalScoreXII.Level1Complete);
		ManniquinCollideLevel1.score = 0;
		Engine.Step();
		Assert.Contains("YOU  QUALIFIED!!! ", GUI.Drawn);
		Assert.DoesNotContain("YOU DID NOT QUALIFY!!! ", GUI.Drawn);
		TouchDown1.isTouchDown = false;
		JumpPlatformCollision.tripped = true;
		Engine.Step();
		Assert.Contains("YOU DID NOT QUALIFY!!! ", GUI.Drawn);
		Assert.DoesNotContain("YOU QUALIFIED!!! ", GUI.Drawn);
		Press("EXIT", 1);
		Assert.Equal("DirectionsScreenObsticles", Application.loadedLevelName);

		// Stopping the running back qualifies and pays only with time left and no touchdown.
		ChooseChallenge3.canRestartWave4 = true;
		// One second left pays nothing; a touchdown or a sack also bars qualifying. Only a fresh
		// results screen with both cleared pays 2500.
		TacklePlayerII.sacked = true;
		Wallet.wallet = 0;
		newTimer.roundTime = 1;
		Obj("ButtonSound");
		Add<FinalScoreIX>("Results");
		Engine.Step();
		Assert.Equal(0, Wallet.wallet);
		Assert.DoesNotContain("YOU QUALIFIED!!! ", GUI.Drawn);
		newTimer.roundTime = 30;
		TouchDown3.istouchdown = cm.sacked = true;
		Engine.Step();
		Assert.DoesNotContain("YOU QUALIFIED!!! ", GUI.Drawn);
		Assert.Equal(0, FinalScoreIX.Level4Complete);
		TouchDown3.istouchdown = cm.sacked = false;
		Load("FinalScore9");
		Obj("ButtonSound");
		Add<FinalScoreIX>("Results");
		Engine.Step();
		Assert.Equal(2500, Wallet.wallet);
		Press("TRY AGAIN", 1);
		Assert.Equal("Wave4StopRunningback", Application.loadedLevelName);
	}

	// Every LevelNComplete of a challenge's result screen set, as winning all its waves leaves them.
	static void CompleteEveryWave(System.Type results)
	{
		foreach (FieldInfo f in results.GetFields(BindingFlags.Static | BindingFlags.Public))
			if (f.Name.EndsWith("Complete")) f.SetValue(null, 1);
	}

	[Fact]
	public void TrophiesAndTheGameCompleteScreens()
	{
		// TitleScreen is the only scene name the EXIT button below relies on.
		Engine.SceneNames.Clear();
		Engine.SceneNames.Add("TitleScreen");
		// With every run-the-ball wave won, the award grants that trophy and loads TrophyScreen.
		CompleteEveryWave(typeof(FinalScoreVIII));
		Add<TrophyAward>("Trophies");
		Engine.Step();
		Assert.True(TrophyAward.runTheBallTrophy);
		Assert.Equal("TrophyScreen", Application.loadedLevelName);

		UnlockTrophies shelf = Add<UnlockTrophies>("Shelf");
		// Shelf and prompt start hidden so the second award's effect shows: the run-the-ball
		// trophy appears and the this-challenge prompt opens.
		shelf.runTheBallTrophy.SetActiveRecursively(false);
		shelf.obsticlesTrophy.SetActiveRecursively(false);
		DefeatChallengePrompt prompt = Add<DefeatChallengePrompt>("Prompt");
		prompt.thisChallenge.active = prompt.allChallenge.active = false;
		Add<TrophyAward>("Trophies");
		Engine.Step();
		Assert.True(shelf.runTheBallTrophy.active);
		Assert.False(shelf.obsticlesTrophy.active);
		Assert.True(prompt.thisChallenge.active);
		// Trophies already awarded show on the trophy screen without loading it again.
		CompleteEveryWave(typeof(FinalScoreXII));
		// With every challenge done, the prompt switches from this-challenge to all-challenges and
		// the obstacles trophy appears.
		TrophyAward.obsticleTrophy = TrophyAward.truckTrophy = true;
		Engine.Step();
		Assert.True(shelf.obsticlesTrophy.active);
		Assert.True(prompt.allChallenge.active);
		Assert.False(prompt.thisChallenge.active);
		Assert.Contains("SPECIAL THANKS TO WELTARIX", GUI.Drawn);

		Obj("ButtonSound");
		Add<ExitGameCompleteScreen>("Complete");
		Engine.Step();
		Press("EXIT", 1);
		Assert.Equal("TitleScreen", Application.loadedLevelName);

		// Selecting the stop challenge points the lounge's Back button at that challenge's
		// directions screen.
		Challenge(stop: true);
		Obj("ButtonSound2");
		Add<ExitLounge>("Lounge");
		Engine.Step();
		Press("Back", 1);
		Assert.Equal("DirectionsScreenStopTheRunningback", Application.loadedLevelName);
	}
}
