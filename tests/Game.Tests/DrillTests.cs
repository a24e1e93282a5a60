/*
 * Drives the drill, description, camera, sound, weather, banner and key scripts through the Scene
 * helpers. Obj and Add build objects, Input.Hold and Release and SendMessage feed input and
 * triggers, and Engine.Step moves time on. Each test then asserts on the scripts' static fields,
 * the drawn GUI text and Application.loadedLevelName. Static fields such as scores and difficulty
 * flags are read after a level has loaded, so they carry state from one level to the next. The
 * banner test also runs a local HTTP listener and a temporary folder, both removed in its finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using UnityEngine;
using Xunit;

// Jobs 20-26: the accuracy drill, descriptions, cameras, sound, weather, banners and keys.
public class DrillTests : Scene
{
	// A ball prefab as the drill's scenes hold it: its clones are named "Football(Clone)".
	static Rigidbody Football()
	{
		Rigidbody ball = Obj("Football").AddComponent<Rigidbody>();
		ball.useGravity = false;
		return ball;
	}

	// One throw: the button held and let go, the ball through the hoop, the next ball made.
	static void Throw(Fire fire, ThroughHoop hoop)
	{
		// The ball is read before the press because fire.holdBullet is replaced after the throw,
		// as the first test asserts with NotSame. Hold and Release sit on separate steps so the
		// press and the release fall on different frames. The hoop gets OnTriggerEnter with that
		// ball's collider directly instead of waiting for the ball to fly there.
		Rigidbody ball = fire.holdBullet;
		Input.Hold("Fire1");
		Engine.Step();
		Input.Release("Fire1");
		Engine.Step();
		hoop.SendMessage("OnTriggerEnter", ball.collider);
		Engine.Step(62);
	}

	[Fact]
	public void AccuracyDrillThrowsScoresAndQualifies()
	{
		Fire fire = null;
		ThroughHoop hoop = null;
		GaugeCollide zone = null;
		StopGauge gauge = null;
		HandAnimation hand = null;
		// The scene builder is a lambda over these locals, so every load of Level1, including the
		// second drill's Load, reassigns fire, hoop and the rest to that load's objects. Throw
		// then reaches the current scene's objects.
		Engine.Scenes["Level1"] = () =>
		{
			fire = Add<Fire>("Thrower");
			fire.bullet = Football();
			fire.warrior.AddComponent<Rigidbody>().isKinematic = true;
			fire.xVel = -1;
			gauge = Add<StopGauge>("Gauge");
			hand = Add<HandAnimation>("Hand");
			hand.animation["Throw"].length = 2;
			hand.animation["Throw"].wrapMode = WrapMode.Once;
			zone = Add<GaugeCollide>("Zone");
			hoop = Add<ThroughHoop>("Hoop");
		};
		Add<AccuracyDiscription>("Menu");
		Engine.Step();
		// Pressing EASY on the description screen is what loads Level1 and runs the builder above;
		// the board speed of 4 and the easy medal flag are checked right after that load.
		Press("EASY", 1);
		Assert.Equal("Level1", Application.loadedLevelName);
		Assert.Equal(4, BackBoardAnim.speed);
		Assert.True(AccuracyDiscription.easyMetal);

		// One step after the load the thrower holds its first ball, and its name shows it was
		// cloned from the Football prefab.
		Engine.Step();
		Rigidbody ball = fire.holdBullet;
		Assert.Equal("Football(Clone)", ball.name);
		GameObject needle = Obj("Needle");
		// Tagged meter1 and sent into the gauge zone, the needle is what the test pairs with a
		// throw speed of 30 on the next throw.
		needle.tag = "meter1";
		zone.SendMessage("OnTriggerEnter", needle.collider);
		Throw(fire, hoop);
		Assert.Equal(30, Fire.speed);
		Assert.Equal(30, ball.velocity.x);
		Assert.True(ball.useGravity);
		Assert.True(hand.animation.IsPlaying("Throw"));
		Assert.True(gauge.animation.IsPlaying("Take 001"));
		Assert.True(hoop.particle.emit);
		Assert.NotSame(ball, fire.holdBullet);
		Assert.Equal(new[] { 1, 1 }, new[] { ThroughHoop.score, Fire.points });
		// Nine more throws make ten, and the 60 steps after the last one are given before
		// FinalScore is expected to be loaded.
		for (int i = 1; i < 10; i++) Throw(fire, hoop);
		Engine.Step(60);
		Assert.Equal("FinalScore", Application.loadedLevelName);

		Add<FinalScore>("Results");
		Engine.Step();
		Assert.Contains("Score: 10/10", GUI.Drawn);
		Assert.Contains("YOU QUALIFIED!!! ", GUI.Drawn);
		Assert.True(FinalScore.easyGold);

		// A second drill counts afresh and ends at its tenth throw.
		Load("Level1");
		Engine.Step();
		// Ten throws end this drill with a score of 10 rather than 20, which shows
		// ThroughHoop.score restarts when Level1 loads again.
		for (int i = 0; i < 10; i++) Throw(fire, hoop);
		Engine.Step(60);
		Assert.Equal("FinalScore", Application.loadedLevelName);
		Assert.Equal(10, ThroughHoop.score);
	}

	[Fact]
	public void DrillVariantsThrowScoreAndMove()
	{
		// The speed is set before the thrower exists, and the needle tagged meter2 is kept in the
		// zone with OnTriggerStay before the throw. The asserted y velocity of 24.8 to 25 comes
		// from that pair.
		FireII.speed = 10;
		FireII fire = Add<FireII>("Thrower");
		fire.bullet = Football();
		fire.warrior.AddComponent<Rigidbody>().isKinematic = true;
		fire.yVel = -1;
		NewGaugeCollide2 zone = Add<NewGaugeCollide2>("Zone");
		GameObject needle = Obj("Needle");
		needle.tag = "meter2";
		Engine.Step();
		zone.SendMessage("OnTriggerStay", needle.collider);
		Input.Hold("Fire1");
		Engine.Step();
		Input.Release("Fire1");
		Engine.Step();
		Assert.InRange(fire.holdBullet.velocity.y, 24.8f, 25);

		// An object named like a thrown clone is sent to the first three hoops. Hoop5 gets an
		// object of another name and is expected to score 0.
		GameObject thrown = Obj("Football(Clone)");
		Add<ThroughHoopII>("Hoop2").SendMessage("OnTriggerEnter", thrown.collider);
		Add<ThoughHoopIII>("Hoop3").SendMessage("OnTriggerEnter", thrown.collider);
		Add<ThoughHoopIV>("Hoop4").SendMessage("OnTriggerEnter", thrown.collider);
		Add<ThoughHoopV>("Hoop5").SendMessage("OnTriggerEnter", Obj("Other").collider);
		Assert.Equal(new[] { 2, 30, 10, 0 }, new[] { ThroughHoopII.score, ThoughHoopIII.score, ThoughHoopIV.score, ThoughHoopV.score });

		FootballMachine machine = Add<FootballMachine>("Machine");
		machine.theFootball = new[] { Football() };
		machine.xVel = 1;
		BackBoardAnim2 board = Add<BackBoardAnim2>("Board");
		BackBoardAnim2.speed = 3;
		// Two hundred steps are expected to leave the machine's ball moving at (10, 0, 0) and the
		// board turned back, with z between -9 and -7.
		Engine.Step(200);
		Assert.Equal(new Vector3(10, 0, 0), machine.football.velocity);
		Assert.True(board.goOtherDirection);
		Assert.InRange(board.transform.position.z, -9, -7);

		Add<SpeedTest>("SpeedTest");
		Input.Hold("Fire1");
		Engine.Step();
		Assert.Equal(100, Fire.speed);

		FlipGoalanimation goal = Add<FlipGoalanimation>("Goal");
		goal.animation["Flip"].wrapMode = WrapMode.Loop;
		int frames = 0;
		// The loop counts steps while Flip plays and is capped at 400 so a clip that never stops
		// still ends the loop. 178 to 181 steps are expected, and one step later the looping clip
		// is playing again.
		for (Engine.Step(); goal.animation.IsPlaying("Flip") && frames < 400; frames++) Engine.Step();
		Assert.InRange(frames, 178, 181);
		Engine.Step();
		Assert.True(goal.animation.IsPlaying("Flip"));

		Add<leveltestscript>("LevelTest");
		Engine.Step();
		// Button 8 of the level test menu is expected to set newTimer.roundTime to 120 and load
		// Multi-Drill Goal.
		Press("8", 1);
		Assert.Equal(120, newTimer.roundTime);
		Assert.Equal("Multi-Drill Goal", Application.loadedLevelName);

		// The second level counts its throws afresh, whatever a finished level left.
		FireSecondLevel.points = 4;
		// Points start at 4, so ending at 1 rather than 5 after one throw shows the reset. After
		// 120 steps the level is still the one loaded.
		FireSecondLevel second = Add<FireSecondLevel>("Thrower2");
		second.bullet = Football();
		second.warrior.AddComponent<Rigidbody>().isKinematic = true;
		Engine.Step();
		Input.Hold("Fire1");
		Engine.Step();
		Input.Release("Fire1");
		Engine.Step(120);
		Assert.Equal(1, FireSecondLevel.points);
		Assert.Equal("Multi-Drill Goal", Application.loadedLevelName);
	}

	[Fact]
	public void DescriptionsSetDifficultyAndGoOn()
	{
		// Each description screen sets its own difficulty flag and EnemyAI.attackSpeed when a
		// button is pressed. HARD gives 400 and EASY on the end-zone screen gives 300.
		AccuracyDescription accuracy = Add<AccuracyDescription>("Accuracy");
		Engine.Step();
		Press("HARD", 1);
		Assert.True(AccuracyDescription.hardMetal);
		Assert.Equal(400, EnemyAI.attackSpeed);
		Assert.Equal("CharacterCustomizationScreen", Application.loadedLevelName);

		Add<EndZoneDescription>("EndZone");
		Engine.Step();
		Press("EASY", 1);
		Assert.True(EndZoneDescription.easyMetal);
		Assert.Equal(300, EnemyAI.attackSpeed);

		Add<SpringGoalDiscription>("Spring");
		Engine.Step();
		Press("BACK", 1);
		Assert.Equal("DirectionsScreen", Application.loadedLevelName);
	}

	[Fact]
	public void CamerasFollowTheTargetAndShake()
	{
		GameObject target = Obj("Target");
		SmoothFollow follow = Add<SmoothFollow>("Camera");
		follow.target = target.transform;
		SimpleSmoothFollow simple = Add<SimpleSmoothFollow>("Camera2");
		simple.target = target.transform;
		FollowTransform stick = Add<FollowTransform>("Camera3");
		stick.targetTransform = target.transform;
		stick.faceForward = true;
		Add<FadeCamera>("Fade");
		// Yaw 90 turns the target's forward to +x, since Euler(0, 90, 0) maps (0, 0, 1) to (1, 0,
		// 0). The point asserted for SmoothFollow, (-10, 5, 50), lies 10 units behind along -x and
		// 5 above, and 300 steps let it settle within 0.5.
		target.transform.position = new Vector3(0, 0, 50);
		target.transform.eulerAngles = new Vector3(0, 90, 0);
		Engine.Step(300);
		Assert.InRange(Vector3.Distance(follow.transform.position, new Vector3(-10, 5, 50)), 0, 0.5f);
		Assert.InRange(Vector3.Distance(simple.transform.position, follow.transform.position), 0, 0.01f);
		Assert.InRange(follow.transform.forward.x, 0.8f, 1);
		Assert.Equal(target.transform.position, stick.transform.position);
		Assert.InRange(stick.transform.forward.x, 0.99f, 1);

		// The camera is parked at x = 2 so the shake shows. Three steps with left ctrl held move
		// it off 2, and 60 more steps bring it back exactly.
		follow.cam.transform.localPosition = new Vector3(2, 0, 0);
		Input.Hold("left ctrl");
		Engine.Step(3);
		Assert.NotEqual(2, follow.cam.transform.localPosition.x);
		Engine.Step(60);
		Assert.Equal(2, follow.cam.transform.localPosition.x);

		// A second press while the camera sways leaves its rest place as it was.
		Input.Release("left ctrl");
		// One step with the key up ends the first press, so the next Hold is a new press that
		// comes while the camera still sways.
		Engine.Step();
		Input.Hold("left ctrl");
		Engine.Step(3);
		Input.Release("left ctrl");
		Engine.Step();
		Input.Hold("left ctrl");
		Engine.Step(60);
		Assert.Equal(2, follow.cam.transform.localPosition.x);
	}

	[Fact]
	public void MenuMusicLastsUntilAWaveLoads()
	{
		// Each sound script is given its own object as the one to keep or destroy. The first step
		// is expected to start the menu music and play the whistle clip once.
		GameObject music = Obj("Music");
		audioObject menuMusic = Add<audioObject>(music);
		menuMusic.qw = music;
		GameObject music2 = Obj("Music2");
		Add<audioObject2>(music2).audioObject = music2;
		GameObject button = Obj("ButtonSound");
		Add<DontDestroyButtonSound>(button).soundObject = button;
		GameObject ad = Obj("Ad");
		Add<DestroyRevmobButton>(ad).audioObject = ad;
		GameObject ad2 = Obj("Ad2");
		Add<DestroyRevmobButton2>(ad2).audioObject = ad2;
		WhistleBlow whistle = Add<WhistleBlow>("Whistle");
		Engine.Step();
		Assert.True(music.audio.isPlaying);
		Assert.Same(menuMusic.musicClip, music.audio.clip);
		Assert.Equal(new[] { whistle.whistle }, whistle.audio.played);

		// Objects are checked through Object's bool conversion, which is false once they are
		// destroyed. Run The Ball keeps every sound object, and only Wave1 removes all but the
		// button sound.
		Load("Run The Ball");
		Options.turnOffon = false;
		Engine.Step();
		Assert.True(music && music2 && button && ad && ad2);
		Assert.False(music.audio.enabled);
		Assert.False(whistle);

		Load("Wave1");
		Engine.Step();
		Assert.False(music || music2 || ad || ad2);
		Assert.True(button);
	}

	[Fact]
	public void WeatherStartsWhenAsked()
	{
		// Flags set before the scripts' first step are not enough: after that step both emitters
		// are still off, and only the flags set again afterwards turn them on.
		StartWeather.startTheWeather = StartWeather2.startTheWeather = true;
		StartWeather rain = Add<StartWeather>("Rain");
		StartWeather2 snow = Add<StartWeather2>("Snow");
		Engine.Step();
		Assert.False(rain.weatherStarter.emit);
		Assert.False(snow.weatherStarter.emit);
		StartWeather.startTheWeather = StartWeather2.startTheWeather = true;
		Engine.Step();
		Assert.True(rain.weatherStarter.emit);
		Assert.True(snow.weatherStarter.emit);
	}

	[Fact]
	public void BannersRotateAndReportToTheAdsServer()
	{
		// Three three-byte files in a fresh temporary folder serve as the banner images and are
		// read through file URIs. Only their names are asserted.
		string folder = Directory.CreateTempSubdirectory().FullName;
		string[] files = { "Obnolio-banner.png", "PS4-playstation-meeting-banner.jpg", "advertisingbanner.png" };
		foreach (string file in files) File.WriteAllBytes(Path.Combine(folder, file), new byte[] { 1, 2, 3 });
		// Next(20000) gives 0 to 19999, so the port falls between 20000 and 39999. The listener
		// records each request's path and query and answers with an empty response.
		int port = 20000 + new System.Random().Next(20000);
		HttpListener listener = new HttpListener();
		listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
		listener.Start();
		List<string> requests = new List<string>();
		Task.Run(() =>
		{
			while (listener.IsListening)
			{
				HttpListenerContext context = listener.GetContext();
				lock (requests) requests.Add(context.Request.Url.PathAndQuery);
				context.Response.Close();
			}
		});
		try
		{
			Banners banners = Add<Banners>("Banners");
			banners.getSynovioImages = new Uri(Path.Combine(folder, files[0])).AbsoluteUri;
			banners.getSynovioImages2 = new Uri(Path.Combine(folder, files[1])).AbsoluteUri;
			banners.getSynovioImages3 = new Uri(Path.Combine(folder, files[2])).AbsoluteUri;
			banners.postURL = "http://127.0.0.1:" + port + "/AdsRequest.php?";
			// Five steps are expected to show the first image and post the report. The expected
			// query joins the banner names and a hash of those names followed by a fixed key
			// string, built with the same Md5.Md5Sum.
			Engine.Step(5);
			Assert.Equal(files[0], banners.bannerMesh.renderer.material.mainTexture.name);
			string hash = Md5.Md5Sum("Obnolio-banner" + "PS4-playstation-meeting-banner" + "Burgerbanner" + "YOUR_SECRET_KEY");
			lock (requests)
				Assert.Equal("/AdsRequest.php?&banner1=Obnolio-banner&banner2=PS4-playstation-meeting-banner&banner3=Burgerbanner&hash=" + hash, requests[0]);
			// After 600 more steps the banner is expected to show the second image.
			Engine.Step(600);
			Assert.Equal(files[1], banners.bannerMesh.renderer.material.mainTexture.name);
		}
		finally
		{
			// Stopping the listener ends its loop, and the folder is deleted even when an
			// assertion fails.
			listener.Stop();
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void KeysAndHints()
	{
		// The screen starts windowed and the cursor locked, so each flag flipping after two steps
		// with f and i held shows the keys took effect.
		Screen.fullScreen = false;
		Screen.lockCursor = true;
		Add<FullScreen>("FullScreen");
		Add<UnlockCursor>("Cursor");
		GameObject hints = Obj("Hints");
		Add<Directions>(hints).directions = hints;
		TestScript turner = Add<TestScript>("Turner");
		Input.Hold("f");
		Input.Hold("i");
		Engine.Step(2);
		Assert.True(Screen.fullScreen);
		Assert.False(Screen.lockCursor);
		Assert.Contains("Pause Game: 'p' key", GUI.Drawn);
		Assert.InRange(turner.thisTransform.eulerAngles.y, 169, 171);

		// Loading FinalScore7 is expected to destroy the hints object, and escape on that level
		// then returns to the directions screen.
		Load("FinalScore7");
		Engine.Step();
		Assert.False(hints);
		Add<EscapeLevel>("Escape");
		Input.Hold("escape");
		Engine.Step(2);
		Assert.Equal("DirectionsScreen", Application.loadedLevelName);
	}
}
