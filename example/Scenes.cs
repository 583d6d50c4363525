using UnityEngine;

/// <summary>
/// What the engine's scene files and prefabs would hold: the objects that the scripts look up,
/// by name and tag, with blank placeholders for the art.
/// </summary>
public static class Scenes
{
	public const string First = "GameStart";
	public const string MainMenu = "MainMenu";
	public const string Level = "3rd Env Limousine1";

	/// <summary>
	/// carTags and bodyTags pair by index, and index i is car type i+1 in CarControl, so type 1 is
	/// Lemozine and type 5 is hammer. Keep both arrays in that order.
	/// </summary>
	static readonly string[] carTags = { "Lemozine", "caddlac", "marcedize", "ford", "hammer" };
	static readonly string[] bodyTags = { "EmptyLimoBody", "EmptyCadillacBody", "EmptyMercedesBody", "EmptyFordBody", "EmptyHummerBody" };
	static readonly string[] cameraButtons = { "TopCameraBtn", "CenterCameraBtn", "BottomCameraBtn", "TopLeftCameraBtn", "TopRightCameraBtn", "CenterLeftCameraBtn", "CenterRightCameraBtn", "BottomLeftCameraBtn", "BottomRightCameraBtn", "eyeBtn" };
	static readonly string[] controls = { "AcceleratorFrontMonster", "BrakeFrontMonster", "GearBaseFrontMonster", "SteeringFrontMonster", "FrontLeftTurn", "FrontRightTurn" };

	/// <summary>Registers the scenes and the prefabs with the engine.</summary>
	public static void Register()
	{
		Transform[] cars = new Transform[5];
		for (int i = 0; i < 5; i++)
			cars[i] = Engine.Prefab(Car(carTags[i], bodyTags[i])).transform;
		// One prefab for each levelPrefabsN field of LevelSpawing, 1 to 24.
		Transform[] levels = new Transform[24];
		for (int i = 0; i < 24; i++)
			levels[i] = Engine.Prefab(new GameObject("Level" + (i + 1))).transform;
		Transform[] freeRides = new Transform[3];
		// The order must match the free-mode fields set in BuildLevel: Broadway, Lombard, then Las
		// Vegas.
		string[] maps = { "BroadwayFreeMode", "LombardFreeMode", "LasVegasFreeMode" };
		for (int i = 0; i < 3; i++)
			freeRides[i] = Engine.Prefab(new GameObject(maps[i])).transform;
		GameObject lot = new GameObject("ParkingLot");
		// A trigger collider, so the lot reports enter, stay and exit instead of contacts.
		lot.AddComponent<Collider>().isTrigger = true;
		Engine.Prefab(lot);

		// Prefabs are registered under the names the scripts load them by. Each menu is tagged
		// with its own name, which is how Program.Show finds it.
		Engine.RegisterPrefab("ParkingLotLoading", Tagged("ParkingLotLoading", "ParkingLotLoading"));
		Engine.RegisterPrefab("LevelCompleteMenu", Menu<LevelCompleteMenu>("LevelCompleteMenu", "menuBtn", "restartBtn", "nextBtn"));
		Engine.RegisterPrefab("RateUs", Menu<RateUs>("RateUsMenu", "rateusBtn", "skipBtn"));
		Engine.RegisterPrefab("Settings", Menu<SettingsMenu>("SettingsMenu", "CloseBtn"));
		foreach (string menu in new[] { "CrashedMenu", "TimeOverMenu", "QuitMenu", "StoreMenu", "OutOfCoinsMenu" })
			Engine.RegisterPrefab(menu, Tagged(menu, menu));

		Engine.RegisterScene(First, () =>
		{
			new GameObject("GameStarting").AddComponent<GameStarting>();
			GameObject music = new GameObject("Music");
			music.AddComponent<AudioSource>();
			music.AddComponent<MusicManager>();
		});
		Engine.RegisterScene(MainMenu, () =>
		{
			new GameObject("PlayPref").AddComponent<PlayPref>();
			new GameObject("GooglePlayBtn").AddComponent<GooglePlayCenterScript>();
			new GameObject("GuestBtn").AddComponent<GooglePlayCenterScript>();
		});
		// The arrays are built once, so every load of the level uses the same prefabs.
		Engine.RegisterScene(Level, () => BuildLevel(cars, levels, freeRides, lot.transform));
	}

	static void BuildLevel(Transform[] cars, Transform[] levels, Transform[] freeRides, Transform lot)
	{
		// The MainCamera tag lets Camera.main find this object. CarControl.Start reads
		// LevelSpawing and SmoothFollow from it.
		GameObject camera = Tagged("Main Camera", "MainCamera");
		camera.AddComponent<Camera>();
		LevelSpawing spawning = camera.AddComponent<LevelSpawing>();
		spawning.broadWayFreeMode = freeRides[0];
		spawning.lombardFreeMode = freeRides[1];
		spawning.lasvagesFreeMode = freeRides[2];
		spawning.parkingLotPrefab = lot;
		for (int i = 0; i < 24; i++)
			typeof(LevelSpawing).GetField("levelPrefabs" + (i + 1)).SetValue(spawning, levels[i]);
		SmoothFollow follow = camera.AddComponent<SmoothFollow>();
		follow.limoPrefabs1 = cars[0];
		follow.limoPrefabs2 = cars[1];
		follow.limoPrefabs3 = cars[2];
		follow.limoPrefabs4 = cars[3];
		follow.limoPrefabs5 = cars[4];

		GameObject sound = new GameObject("SoundManager");
		sound.AddComponent<AudioSource>();
		SoundManager sounds = sound.AddComponent<SoundManager>();
		sounds.startingLemozine = Clip("startingLemozine", 2);
		sounds.parkingComplete = Clip("parkingComplete", 1);
		sounds.levelCompleteTrack = Clip("levelCompleteTrack", 3);
		sounds.HitHurdle = Clip("HitHurdle", 1);
		sounds.levelFailedSound = Clip("levelFailedSound", 2);
		GameObject beep = new GameObject("ReverseBeep");
		beep.AddComponent<AudioSource>();
		beep.AddComponent<ReverseSoundManager>();
		new GameObject("PlayPref").AddComponent<PlayPref>();

		// CarControl.Start finds these three by tag and turns off their renderers, depending on
		// the steering mode.
		Control("Steering").AddComponent<Steer>();
		Control("LeftTurnSteering").AddComponent<RightLeftControl>();
		Control("RightTurnSteering").AddComponent<RightLeftControl>();
		foreach (string control in controls)
			Control(control);

		GameObject time = new GameObject("timeLabel");
		time.AddComponent<UILabel>();
		time.AddComponent<Hud>();
		new GameObject("coinsEarnedLabel").AddComponent<UILabel>();
		new GameObject("carsCounterLabel").AddComponent<UILabel>();
		new GameObject("CoinsEarnedSprite").AddComponent<UISprite>();
		// Alpha 0 keeps the camera panel hidden at the start.
		Tagged("CameraControlsPanel", "CarSpritePanelHud").AddComponent<UIPanel>().alpha = 0;
		foreach (string name in cameraButtons)
		{
			GameObject button = Tagged(name, name);
			button.AddComponent<UIImageButton>().target = button.AddComponent<UISprite>();
			button.AddComponent<Hud>();
		}
		foreach (string name in new[] { "MenuBtn", "CameraBtn", "SettingBtn" })
			new GameObject(name).AddComponent<Hud>();
	}

	/// <summary>
	/// Builds one car prefab: the CarControl, a body, four wheel colliders and four visible wheels.
	/// Left wheels sit at x -1 and rear wheels at z -2.
	/// </summary>
	static GameObject Car(string tag, string bodyTag)
	{
		GameObject car = Tagged(tag, tag);
		CarControl control = car.AddComponent<CarControl>();
		car.AddComponent<Rigidbody>();
		car.AddComponent<Collider>();
		control.rearWheel1 = Wheel(car, "RearLeftCollider", -1, -2).AddComponent<WheelCollider>();
		control.rearWheel2 = Wheel(car, "RearRightCollider", 1, -2).AddComponent<WheelCollider>();
		control.frontWheel1 = Wheel(car, "FrontLeftCollider", -1, 2).AddComponent<WheelCollider>();
		control.frontWheel2 = Wheel(car, "FrontRightCollider", 1, 2).AddComponent<WheelCollider>();
		control.wheelRL = Wheel(car, "WheelRL", -1, -2).transform;
		control.wheelRR = Wheel(car, "WheelRR", 1, -2).transform;
		control.wheelFL = Wheel(car, "WheelFL", -1, 2).transform;
		control.wheelFR = Wheel(car, "WheelFR", 1, 2).transform;
		// The body's tag is the one changeTagOfPreEmptyCar looks for.
		Tagged("Body", bodyTag).transform.parent = car.transform;
		return car;
	}

	static GameObject Wheel(GameObject car, string name, float x, float z)
	{
		GameObject wheel = new GameObject(name);
		wheel.transform.parent = car.transform;
		wheel.transform.localPosition = new Vector3(x, 0, z);
		return wheel;
	}

	/// <summary>
	/// Each button becomes a child of the menu and carries the menu's script T.
	/// </summary>
	static GameObject Menu<T>(string tag, params string[] buttons) where T : MonoBehaviour, new()
	{
		GameObject menu = Tagged(tag, tag);
		foreach (string name in buttons)
			new GameObject(name) { transform = { parent = menu.transform } }.AddComponent<T>();
		return menu;
	}

	/// <summary>
	/// The Renderer lets CarControl.Start hide the control.
	/// </summary>
	static GameObject Control(string tag)
	{
		GameObject control = Tagged(tag, tag);
		control.AddComponent<Renderer>();
		return control;
	}

	static GameObject Tagged(string name, string tag) => new GameObject(name) { tag = tag };

	static AudioClip Clip(string name, float length) => new AudioClip { name = name, length = length };
}
