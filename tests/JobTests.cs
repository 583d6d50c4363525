/*
 * Drives the example's scenes through Engine and checks each job the game does: boot and sign-in,
 * spawning a level, driving and steering, parking, fines, the state menus, the HUD, sound, the
 * look-around camera and saved progress. Each test starts from GameTest's reset, opens a scene
 * with Play or Application.LoadLevel, feeds input through Engine's keys, axes, touches and tilt or
 * through Program's click, park and hit helpers, steps frames, then reads the static UserPrefs and
 * PlayPref values and the scene's objects. Destroy and LoadLevel act only at the end of a frame,
 * so many checks step a frame before asserting that something is gone or loaded.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test for each job the game does, through the example's scenes.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void BootLoadsTheMainMenuAndTheGameCircleSurvivesTheLoad()
	{
		// LoadLevel only records the name; loadedLevelName changes once frames have run.
		Application.LoadLevel(Scenes.First);
		Engine.Frames(2);
		Assert.Equal(Scenes.MainMenu, Application.loadedLevelName);
		Assert.True(GameObject.Find("GuestBtn"));

		GameObject circle = new GameObject("GameCircle");
		circle.AddComponent<StartGoogleGameCircle>();
		// Taken before the frame so the kept reference can show the menu's objects being removed;
		// Object's bool conversion is false for a destroyed object, while the circle, kept through
		// the load, still tests true.
		GameObject menuObject = GameObject.Find("GuestBtn");
		Engine.Frame();
		Assert.False(menuObject);
		Assert.True(circle);
	}

	[Fact]
	public void SignInButtonsSetTheGoogleFlagsLogAndLoadTheMainMenu()
	{
		Application.LoadLevel(Scenes.MainMenu);
		Engine.Frame();
		// Debug.Log writes to the console, so capturing it with Output lets the test read what the
		// button logged.
		string log = Output(() => Program.Click("GuestBtn"));
		Assert.Contains("GooglePlay:Guest", log);
		Assert.True(UserPrefs.isGooglePlayCenterAsGuest);
		Assert.False(UserPrefs.signedInGoogle);
		Assert.False(UserPrefs.isFirstLaunchGoogle);
		// A button that loads a scene still exists until the frame ends, so the reference is taken
		// now and checked after the frame.
		GameObject before = GameObject.Find("GuestBtn");
		Engine.Frame();
		Assert.False(before);

		log = Output(() => Program.Click("GooglePlayBtn"));
		Assert.Contains("GooglePlay:User", log);
		Assert.True(UserPrefs.signedInGoogle);
		Assert.False(UserPrefs.isGooglePlayCenterAsGuest);
	}

	[Fact]
	public void GuestWithAPendingAchievementCallOnlyClearsItAndEscapeQuits()
	{
		Application.LoadLevel(Scenes.MainMenu);
		Engine.Frame();
		UserPrefs.isACHCall = true;
		Program.Click("GuestBtn");
		GameObject before = GameObject.Find("GuestBtn");
		Engine.Frame();
		// The pending call is cleared, but the button survives the frame, so no scene was loaded
		// and the quit flag is still unset.
		Assert.False(UserPrefs.isACHCall);
		Assert.True(before);
		Assert.False(Application.quitRequested);

		// A pressed key counts for GetKeyDown only in its frame, since Input.Clear empties the
		// pressed set; quitRequested is only a flag that Application.Quit sets.
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.True(Application.quitRequested);
	}

	/// <summary>
	/// Each row is an episode, a level, the name of that level's spawned placeholder and the first
	/// bay's position that the lot must stand on.
	/// </summary>
	[Theory]
	[InlineData(1, 4, "Level4(Clone)", -38.5892f, 0f, -24.45156f)]
	[InlineData(2, 1, "Level1(Clone)", 75.7f, -0.5f, 33.5f)]
	[InlineData(3, 1, "Level1(Clone)", 106.9152f, 0.4f, -103.4904f)]
	public void ALevelSpawnsItsPlaceholderAndPutsTheLotOnTheFirstBay(int episode, int level, string placeholder, float x, float y, float z)
	{
		Play(episode, level);
		Assert.True(GameObject.Find(placeholder));
		// Near allows a distance under 0.01, so the bay's coordinates need match only to about two
		// places.
		Near(new Vector3(x, y, z), Lot.position);
		Assert.Equal(PlayPref.GameStatus.ready, PlayPref.gameState);
	}

	[Fact]
	public void FreeModeSpawnsTheMapAndPutsTheLotOnTheFirstFreeBay()
	{
		// With free set, Play opens the episode's free-ride map instead of a numbered level.
		Play(1, 1, free: true);
		Assert.True(GameObject.Find("BroadwayFreeMode(Clone)"));
		Near(UserPrefs.parkinglotArray[0], Lot.position);
	}

	[Theory]
	[InlineData(1, 35.69124f, 0f, -29.89077f, 0f)]
	[InlineData(2, -106.8106f, -0.007391201f, 25f, 90f)]
	[InlineData(3, 110.786f, 0.3084972f, 234.8805f, 180f)]
	public void TheLevelsFirstCarStartsOnItsSpotAndTheCameraFollowsBehind(int episode, float x, float y, float z, float heading)
	{
		Play(episode, 1);
		Assert.Equal("Lemozine", Program.Car().tag);
		Near(new Vector3(x, y, z), Program.Car().transform.position);
		// Both sides are rounded to one decimal; eulerAngles gives 0 to 360, so the row's headings
		// are written in that range.
		Assert.Equal(heading, Program.Car().transform.eulerAngles.y, 1);
		// Three hundred frames are six seconds of game time, for the following camera to settle.
		Engine.Frames(300);
		Transform camera = Camera.main.transform;
		Vector3 behind = Program.Car().transform.position - Program.Car().transform.rotation * Vector3.forward * 20;
		// Rounded to whole units, with height left out: a car facing +z puts the camera 20 units
		// toward -z, e.g. z about -49.89 for the first row if the car has not moved.
		Assert.Equal(behind.x, camera.position.x, 0);
		Assert.Equal(behind.z, camera.position.z, 0);
	}

	[Fact]
	public void ACameraButtonTurnsTheCameraTargetToItsView()
	{
		Play(1, 1);
		Program.Click("TopCameraBtn");
		Engine.Frame();
		// The top view sets camera choice 1 and turns the limo's camera target to a local yaw of
		// 180.
		Assert.Equal(1, UserPrefs.currentCameraControl);
		Assert.Equal(180, GameObject.FindGameObjectWithTag("EmptyLimoBody").transform.localEulerAngles.y, 1);
	}

	[Fact]
	public void ThePedalsDriveTheRearWheelsForwardBrakeAndReverse()
	{
		Play(1, 1);
		WheelCollider rear = Car.rearWheel1;
		Engine.SetKey(KeyCode.UpArrow, true);
		Engine.Frames(2);
		// Up held gives the rear wheels 25 of motor torque; down alone gives none with 20 of
		// brake.
		Assert.Equal(25, rear.motorTorque);
		Engine.SetKey(KeyCode.UpArrow, false);
		Engine.SetKey(KeyCode.DownArrow, true);
		Engine.Frames(2);
		Assert.Equal(0, rear.motorTorque);
		Assert.Equal(20, rear.brakeTorque);
		// R toggles reverse, after which the down pedal drives at -25 with no brake.
		Engine.PressKey(KeyCode.R);
		Engine.Frames(2);
		Assert.Equal(-25, rear.motorTorque);
		Assert.Equal(0, rear.brakeTorque);

		// While paused, holding up leaves the torque at its last value, so pedal input is not
		// applied.
		PlayPref.gameState = PlayPref.GameStatus.pause;
		Engine.SetKey(KeyCode.DownArrow, false);
		Engine.SetKey(KeyCode.UpArrow, true);
		Engine.Frames(2);
		Assert.Equal(-25, rear.motorTorque);
	}

	[Fact]
	public void HoldingLeftTurnsTheFrontWheelsLeftUpToTheLimit()
	{
		Play(1, 1);
		Engine.SetKey(KeyCode.LeftArrow, true);
		Engine.Frames(100);
		// The limit is timer * 30 / maxMovementTimer cut to a whole number: 29 or 30 degrees.
		Assert.InRange(Car.frontWheel1.steerAngle, -30, -29);
		// Both front wheels share one angle, and the wheel is shown while the left turn button is
		// hidden.
		Assert.Equal(Car.frontWheel1.steerAngle, Car.frontWheel2.steerAngle);
		Assert.False(GameObject.FindWithTag("LeftTurnSteering").renderer.enabled);
		Assert.True(GameObject.FindWithTag("Steering").renderer.enabled);
	}

	[Fact]
	public void AccelerometerModeSteersByTiltAndHidesEveryControl()
	{
		// The factor is set before Play so the level opens in tilt mode; the test after this uses
		// 2 for the turn buttons.
		UserPrefs.accelerometerFactor = 1;
		Play(1, 1);
		Engine.SetAcceleration(new Vector3(0.7f, 0, 0));
		Engine.Frames(100);
		// A sideways tilt of 0.7 settles at 21 degrees, which is 0.7 of the 30-degree limit.
		Assert.Equal(21, Car.frontWheel1.steerAngle);
		Assert.False(GameObject.FindWithTag("Steering").renderer.enabled);
		Assert.False(GameObject.FindWithTag("RightTurnSteering").renderer.enabled);
	}

	[Fact]
	public void TurnButtonModeSteersByTheButtonsAndHidesTheWheel()
	{
		UserPrefs.accelerometerFactor = 2;
		Play(1, 1);
		Engine.SetKey(KeyCode.RightArrow, true);
		Engine.Frames(100);
		// Right gives a positive move and angle, and after two seconds held the wheels reach the
		// full 30.
		Assert.Equal(1, RightLeftControl.move);
		Assert.Equal(30, Car.frontWheel1.steerAngle);
		Assert.False(GameObject.FindWithTag("Steering").renderer.enabled);
		Assert.True(GameObject.FindWithTag("LeftTurnSteering").renderer.enabled);
	}

	[Fact]
	public void ParkingACarScoresMovesTheLotAndSpawnsTheNextCarWhileTheCameraPans()
	{
		Play(1, 4);
		GameObject first = Program.Car();
		// SendMessage calls the method on every component of the car, so the car's trigger handler
		// sees the lot's collider as if it had driven in, and the loading indicator appears.
		first.SendMessage("OnTriggerEnter", Lot.GetComponent<Collider>());
		Assert.Equal(1, Count("ParkingLotLoading"));
		// Park completes the car at once; the frame lets the indicator's removal and the next
		// car's spawn take effect.
		Program.Park();
		Engine.Frame();
		Assert.Equal(0, Count("ParkingLotLoading"));
		Assert.Equal(10, UserPrefs.totalCoins);
		Assert.Equal(2, UserPrefs.currentCarCounter);
		// Only z changes: the second bay of level 4 is about 12.97 units on from the first (-24.45
		// to -37.42).
		Near(new Vector3(-38.5892f, 0, -37.42442f), Lot.position);
		Assert.Equal("caddlac", Program.Car().tag);
		Assert.True(first.rigidbody.isKinematic);
		SmoothFollow follow = Camera.main.GetComponent<SmoothFollow>();
		// The camera pans to the new car and stops within 250 frames, five seconds of game time.
		Assert.True(follow.isCameraMoving);
		Engine.Frames(250);
		Assert.False(follow.isCameraMoving);

		// Car 3 of episode 2's level 15 and car 4 of its level 24 park on a bay turned to 90 degrees.
		foreach (var (level, car) in new[] { (15, 3), (24, 4) })
		{
			Play(2, level);
			// Each park needs two frames before the next car is in place and the counter has
			// risen.
			while (UserPrefs.currentCarCounter < car) { Program.Park(); Engine.Frames(2); }
			Assert.Equal(90, Lot.eulerAngles.y, 1);
		}
	}

	[Fact]
	public void LeavingTheBayClearsTheIndicatorAndTheLoadingValue()
	{
		Play(1, 4);
		// Six units to the side of the lot with the same heading: inside the trigger but not
		// parked.
		StandNearLot(new Vector3(6, 0, 0), 0);
		Program.Car().SendMessage("OnTriggerEnter", Lot.GetComponent<Collider>());
		Program.Car().SendMessage("OnTriggerStay", Lot.GetComponent<Collider>());
		// One stay gives a loading value of 0.6 while the counter is still 1, so the car has not
		// been counted.
		Assert.Equal(0.6f, UserPrefs.parkingLotLoadingValue, 3);
		Assert.Equal(1, UserPrefs.currentCarCounter);
		Program.Car().SendMessage("OnTriggerExit", Lot.GetComponent<Collider>());
		// The exit clears the value, and the frame lets the indicator's removal take effect.
		Engine.Frame();
		Assert.Equal(0, UserPrefs.parkingLotLoadingValue);
		Assert.Equal(0, Count("ParkingLotLoading"));
	}

	[Fact]
	public void ParkingTheLastCarCompletesTheLevel()
	{
		Play(1, 1);
		Program.Park();
		Engine.Frame();
		Assert.Equal(PlayPref.GameStatus.levelComplete, PlayPref.gameState);
		// Level 1 has one car, so one park completes it: three stars at index 1 and level 2
		// unlocked.
		Assert.Equal(3, UserPrefs.starsArray[1]);
		Assert.Equal(2, UserPrefs.maxUnlockLevel);
		Assert.Equal(1, Count("LevelCompleteMenu"));
		Assert.Null(Engine.SceneObjects().FirstOrDefault(o => o.GetComponent<CarControl>() != null));

		UserPrefs.currentLevel = 1;
		Play(1, 1);
		// Replaying level 1 and parking again leaves the unlocked level at 2.
		Program.Park();
		Assert.Equal(2, UserPrefs.maxUnlockLevel);
	}

	[Theory]
	[InlineData("menuBtn", "MainMenu", 3)]
	[InlineData("restartBtn", Scenes.Level, 3)]
	[InlineData("nextBtn", Scenes.Level, 4)]
	public void LevelCompleteButtonsResetTheCountersAndLoadTheirScene(string button, string scene, int level)
	{
		Play(1, 3);
		Program.Park();
		// Set after the park so the buttons' reset of the fine can be seen.
		UserPrefs.coinsFinedThisLevel = 20;
		Engine.Frame();
		// The counters reset at the click itself; the scene changes only after the frames below,
		// and nextBtn moves on to level 4.
		Program.Click(button);
		Assert.Equal(0, UserPrefs.coinsEarnedThisLevel);
		Assert.Equal(0, UserPrefs.coinsFinedThisLevel);
		Assert.Equal(1, UserPrefs.currentCarCounter);
		Engine.Frames(2);
		Assert.Equal(scene, Application.loadedLevelName);
		Assert.Equal(level, UserPrefs.currentLevel);
		Assert.Equal(0, Count("LevelCompleteMenu"));
	}

	[Theory]
	[InlineData("Lemozine", 50)]
	[InlineData("Walls", 30)]
	[InlineData("Tree", 20)]
	public void HittingSomethingFinesByWhatItIs(string tag, int fine)
	{
		// A stock of 100 keeps every fine in the rows from taking the coins below zero.
		UserPrefs.totalCoins = 100;
		Play(1, 1);
		Program.Hit(tag);
		Assert.Equal(fine, UserPrefs.coinsFinedThisLevel);
		Assert.Equal(100 - fine, UserPrefs.totalCoins);
	}

	[Fact]
	public void CoinsBelowZeroFreezeTheCarAndOpenTheOutOfCoinsMenu()
	{
		Play(1, 1);
		GameObject car = Program.Car();
		// From the start-up coin total, the Tree's fine of 20 takes the coins below zero.
		Program.Hit("Tree");
		Engine.Frame();
		Assert.True(car.rigidbody.isKinematic);
		// A destroyed component is skipped by GetComponent, so null shows CarControl was removed
		// at the frame's end.
		Assert.Null(car.GetComponent<CarControl>());
		Assert.Equal(1, Count("OutOfCoinsMenu"));
	}

	[Fact]
	public void ThePlazaAndTheBaseSwitchTheThirdEpisodeCameraHeight()
	{
		Play(3, 1);
		// The plaza costs no fine; it only sets the flag, and after 300 frames the camera sits 10
		// units above the car.
		Program.Hit("MainBasePlaza");
		Assert.True(UserPrefs.is3rdEpisodeAngleChange);
		Assert.Equal(0, UserPrefs.coinsFinedThisLevel);
		Engine.Frames(300);
		Assert.Equal(Program.Car().transform.position.y + 10, Camera.main.transform.position.y, 1);
		Program.Hit("MainBase");
		Assert.False(UserPrefs.is3rdEpisodeAngleChange);
	}

	[Fact]
	public void AFreeRideParkCountsAddsTheBonusAndBringsARandomCarToTheNextBay()
	{
		Play(1, 1, free: true);
		// Two frames let the bonus, the new car and the lot's move take effect.
		Program.Park();
		Engine.Frames(2);
		Assert.Equal(1, UserPrefs.noOfParkedCars);
		Assert.Equal(25, UserPrefs.timeToAddAfterThisPark);
		Assert.Equal("84", Label("timeLabel"));
		// The random pick never gives 4, and the list below maps numbers 1 to 5 to the car tags.
		Assert.Contains(UserPrefs.freePreCar, new[] { 1, 2, 3, 5 });
		Assert.Equal(new[] { "Lemozine", "caddlac", "marcedize", "ford", "hammer" }[UserPrefs.freePreCar - 1], Program.Car().tag);
		Near(UserPrefs.parkinglotArray[1], Lot.position);
	}

	[Fact]
	public void AFreeRideCrashFreezesTheCarOpensTheCrashedMenuAndKeepsTheHighScore()
	{
		UserPrefs.broadwayHighScore = 5;
		Play(1, 1, free: true);
		// Three parks is below the stored best of 5, so the crash keeps 5.
		UserPrefs.noOfParkedCars = 3;
		GameObject car = Program.Car();
		Program.Hit("Tree");
		Engine.Frame();
		Assert.True(car.rigidbody.isKinematic);
		Assert.Equal(1, Count("CrashedMenu"));
		Assert.Equal(5, UserPrefs.broadwayHighScore);

		Play(1, 1, free: true);
		UserPrefs.noOfParkedCars = 7;
		Program.Hit("Tree");
		// Seven beats 5 and is kept at the crash itself, with no frame run.
		Assert.Equal(7, UserPrefs.broadwayHighScore);
	}

	[Fact]
	public void TheHudCountsDownShowsTheCarsLeftAndAFineAsItsAbsoluteValue()
	{
		Play(1, 4);
		// Level 4 shows 119 right after Play; fifty frames are one second of game time, giving
		// 118.
		Assert.Equal("119", Label("timeLabel"));
		Engine.Frames(50);
		Assert.Equal("118", Label("timeLabel"));
		Assert.Equal("2", Label("carsCounterLabel"));
		UserPrefs.totalCoins = -25;
		Engine.Frame();
		// A negative total is shown as its absolute value with the fine icon.
		Assert.Equal("25", Label("coinsEarnedLabel"));
		Assert.Equal("fine-paid-icon", GameObject.Find("CoinsEarnedSprite").GetComponent<UISprite>().spriteName);
		Program.Park();
		Engine.Frame();
		Assert.Equal("1", Label("carsCounterLabel"));
	}

	[Fact]
	public void TheHudButtonsPauseOpenTheSettingsAndTheCameraPanel()
	{
		Play(1, 1);
		Program.Click("MenuBtn");
		// The menu button pauses at the click itself; Escape needs a frame.
		Assert.Equal(PlayPref.GameStatus.pause, PlayPref.gameState);
		PlayPref.gameState = PlayPref.GameStatus.ready;
		Engine.PressKey(KeyCode.Escape);
		Engine.Frame();
		Assert.Equal(PlayPref.GameStatus.pause, PlayPref.gameState);

		PlayPref.gameState = PlayPref.GameStatus.ready;
		Program.Click("SettingBtn");
		Engine.Frame();
		Assert.Equal(1, Count("SettingsMenu"));
		Program.Click("CloseBtn");
		// Closing takes two frames to return to ready and remove the settings menu.
		Engine.Frames(2);
		Assert.Equal(PlayPref.GameStatus.ready, PlayPref.gameState);
		Assert.Equal(0, Count("SettingsMenu"));

		UIPanel panel = GameObject.FindWithTag("CarSpritePanelHud").GetComponent<UIPanel>();
		Program.Click("CameraBtn");
		// Each click toggles the car panel between shown and hidden.
		Assert.Equal(1, panel.alpha);
		Program.Click("CameraBtn");
		Assert.Equal(0, panel.alpha);
	}

	[Fact]
	public void TimeOverFreezesTheCarAndAddedTimeResumesPlay()
	{
		Play(1, 1);
		GameObject car = Program.Car();
		// Each frame is 0.02 s times the scale, so 40 frames at 100 are 80 s of game time.
		Time.timeScale = 100;
		Engine.Frames(40);
		Assert.Equal(PlayPref.GameStatus.timeOver, PlayPref.gameState);
		Assert.Equal("0", Label("timeLabel"));
		Assert.True(car.rigidbody.isKinematic);
		Assert.Equal(1, Count("TimeOverMenu"));

		Time.timeScale = 1;
		UserPrefs.timeToAddAfterTimeOver = 30;
		Engine.Frames(2);
		Assert.Equal(PlayPref.GameStatus.resume, PlayPref.gameState);
		// Thirty seconds are added and the frames at normal speed leave the label at 29.
		Assert.Equal("29", Label("timeLabel"));
		Assert.Equal(0, Count("TimeOverMenu"));

		// A free ride that runs out of time keeps and saves its parked count as the high score.
		Play(1, 1, free: true);
		UserPrefs.noOfParkedCars = 3;
		Time.timeScale = 100;
		Engine.Frames(40);
		Assert.Equal(3, UserPrefs.broadwayHighScore);
		// GameTest gives PlayerPrefs no file, so this reads the value the game stored in memory.
		Assert.Equal(3, PlayerPrefs.GetInt("broadwayHighScore"));
	}

	[Theory]
	[InlineData(PlayPref.GameStatus.levelComplete, "LevelCompleteMenu")]
	[InlineData(PlayPref.GameStatus.rateUs, "RateUsMenu")]
	[InlineData(PlayPref.GameStatus.quit, "QuitMenu")]
	[InlineData(PlayPref.GameStatus.gameOver, "CrashedMenu")]
	[InlineData(PlayPref.GameStatus.timeOver, "TimeOverMenu")]
	[InlineData(PlayPref.GameStatus.settings, "SettingsMenu")]
	[InlineData(PlayPref.GameStatus.store, "StoreMenu")]
	[InlineData(PlayPref.GameStatus.outOfCoins, "OutOfCoinsMenu")]
	public void EachStateOpensItsMenuOnceAndTheNextStateClosesIt(PlayPref.GameStatus state, string menu)
	{
		Play(1, 1);
		// The car is made kinematic first so the last check can show which state's exit changes
		// it.
		Car.rigidbody.isKinematic = true;
		PlayPref.gameState = state;
		// Three frames give the menu time to open, and exactly one copy shows it is opened once,
		// not each frame.
		Engine.Frames(3);
		Assert.Equal(1, Count(menu));
		PlayPref.gameState = PlayPref.GameStatus.ready;
		Engine.Frame();
		Assert.Equal(0, Count(menu));
		// Every state but the store leaves the car kinematic after its menu closes.
		Assert.Equal(state != PlayPref.GameStatus.store, Car.rigidbody.isKinematic);
	}

	[Fact]
	public void RateUsSkipReturnsToPlayAndRateRecordsTheShare()
	{
		Play(1, 1);
		PlayPref.gameState = PlayPref.GameStatus.rateUs;
		Engine.Frame();
		// Skip returns to ready without recording a share; rate records it and stores 1 in
		// PlayerPrefs.
		Program.Click("skipBtn");
		Engine.Frame();
		Assert.Equal(PlayPref.GameStatus.ready, PlayPref.gameState);
		Assert.Equal(0, Count("RateUsMenu"));
		Assert.False(UserPrefs.isShareTheLove);

		PlayPref.gameState = PlayPref.GameStatus.rateUs;
		Engine.Frame();
		Program.Click("rateusBtn");
		Engine.Frame();
		Assert.True(UserPrefs.isShareTheLove);
		Assert.Equal(1, PlayerPrefs.GetInt("isShareTheLove"));
		Assert.Equal(0, Count("RateUsMenu"));
	}

	[Fact]
	public void TheEngineLoopStartsAndItsPitchFollowsThePedal()
	{
		Play(1, 4);
		// After 40 frames the engine loop plays at an idle pitch near 0.69.
		Engine.Frames(40);
		Assert.True(Sound.isPlaying);
		Assert.True(Sound.loop);
		Assert.InRange(Sound.pitch, 0.68f, 0.7f);
		Engine.SetKey(KeyCode.UpArrow, true);
		Engine.Frames(20);
		// Twenty frames of pedal raise the pitch to about 0.91, and it falls once the pedal is
		// released.
		Assert.InRange(Sound.pitch, 0.9f, 0.92f);
		Engine.SetKey(KeyCode.UpArrow, false);
		Engine.Frames(5);
		Assert.True(Sound.pitch < 0.9f);
	}

	[Fact]
	public void TheClipsPlayOnlyWithSoundOn()
	{
		Play(1, 4);
		Assert.Equal("startingLemozine", Sound.oneShot.name);
		// A stock of 100 lets the hit play its clip without running out of coins.
		UserPrefs.totalCoins = 100;
		Program.Hit("Tree");
		Assert.Equal("HitHurdle", Sound.oneShot.name);
		Program.Park();
		Assert.Equal("parkingComplete", Sound.oneShot.name);
		Engine.Frames(2);
		// Level 4 has two cars, so this second park completes it.
		Program.Park();
		Assert.Equal("levelCompleteTrack", Sound.oneShot.name);

		// With sound off, neither a clip nor the engine loop plays.
		UserPrefs.isSound = false;
		Play(1, 4);
		Program.Hit("Tree");
		Program.Park();
		Engine.Frames(20);
		Assert.Null(Sound.oneShot);
		Assert.False(Sound.isPlaying);
	}

	[Fact]
	public void TheFreeRideCrashClipPlaysWithSoundOn()
	{
		Play(1, 1, free: true);
		// Cleared so only the crash can set the clip checked below.
		Sound.oneShot = null;
		Program.Hit("Tree");
		Assert.Equal("HitHurdle", Sound.oneShot.name);
	}

	[Fact]
	public void TheReverseBeepPlaysInReverseOnly()
	{
		Play(1, 1);
		AudioSource beep = GameObject.Find("ReverseBeep").GetComponent<AudioSource>();
		Engine.Frame();
		Assert.False(beep.isPlaying);
		// R toggles reverse on and then off, and the beep follows it.
		Engine.PressKey(KeyCode.R);
		Engine.Frames(2);
		Assert.True(beep.isPlaying);
		Engine.PressKey(KeyCode.R);
		Engine.Frames(2);
		Assert.False(beep.isPlaying);
	}

	[Fact]
	public void MusicFollowsTheSettingAndSurvivesEachLoadOnce()
	{
		Application.LoadLevel(Scenes.First);
		Engine.Frames(2);
		AudioSource music = GameObject.Find("Music").GetComponent<AudioSource>();
		Assert.True(music.isPlaying);
		Play(1, 1);
		Application.LoadLevel(Scenes.MainMenu);
		Engine.Frame();
		// Going to a level and back leaves one Music object, the same one made at boot.
		Assert.Same(music.gameObject, Assert.Single(Engine.SceneObjects(), o => o.name == "Music"));
		Assert.True(music.isPlaying);
		UserPrefs.isMusic = false;
		// Turning the setting off stops the music within a frame.
		Engine.Frame();
		Assert.False(music.isPlaying);
	}

	[Fact]
	public void TheLookAroundCameraTurnsWithinItsLimitsZoomsOnATapAndReportsItsTarget()
	{
		GameObject eye = new GameObject("Eye");
		eye.AddComponent<Camera>();
		SoldierCamera look = eye.AddComponent<SoldierCamera>();
		for (int i = 0; i < 40; i++)
		{
			// Touches and axes last one frame, since Input.Clear empties them, so both are set
			// again for every frame.
			Engine.SetTouches(new Touch(TouchPhase.Moved));
			Engine.SetAxis("Mouse X", 1);
			Engine.Frame();
		}
		// Forty frames of rightward drag leave the angle at 45, and the world yaw agrees.
		Assert.Equal(45, look.x);
		Assert.Equal(45, eye.transform.eulerAngles.y, 1);

		Engine.SetTouches(new Touch(TouchPhase.Began));
		Engine.Frame();
		Engine.SetTouches(new Touch(TouchPhase.Ended));
		// A tap, a touch that begins and ends, turns aiming on, and sixty frames let the view
		// narrow to about 20 degrees.
		Engine.Frames(60);
		Assert.True(look.aim);
		Assert.Equal(20, eye.GetComponent<Camera>().fieldOfView, 0);
		Engine.PressButton("Fire1");
		// GetInput is called directly so the one-frame Fire1 press is read before any frame clears
		// it.
		look.GetInput();
		Assert.False(look.aim);

		// With nothing in front of the eye the frame logs that it sees nothing.
		Assert.Contains("I'm looking at nothing!", Output(Engine.Frame));
		GameObject target = new GameObject("Target");
		target.AddComponent<Collider>();
		// The eye stays at the origin, so this puts the target 10 units along its current forward.
		target.transform.position = eye.transform.rotation * Vector3.forward * 10;
		Assert.Contains("I'm looking at Target", Output(Engine.Frame));
	}

	[Fact]
	public void SavedProgressIsReadBackFromThePrefsFile()
	{
		string file = Path.GetTempFileName();
		try
		{
			PlayerPrefs.UseFile(file);
			UserPrefs.totalCoins = 77;
			UserPrefs.isSound = false;
			UserPrefs.maxUnlockLevel = 9;
			// Each star slot is saved under its own key, so slot 3 reads back as stars3.
			UserPrefs.starsArray[3] = 2;
			UserPrefs.Save();
			// Naming no file forgets every value, so the read gives the default 0 until the file
			// is read again.
			PlayerPrefs.UseFile(null);
			Assert.Equal(0, PlayerPrefs.GetInt("totalCoins"));
			PlayerPrefs.UseFile(file);
			Assert.Equal(77, PlayerPrefs.GetInt("totalCoins"));
			Assert.Equal(0, PlayerPrefs.GetInt("isSound"));
			Assert.Equal(9, PlayerPrefs.GetInt("maxUnlockLevel"));
			Assert.Equal(2, PlayerPrefs.GetInt("stars3"));
		}
		finally
		{
			// The file is removed even when an assertion fails.
			File.Delete(file);
		}
	}
}
