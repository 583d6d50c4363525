using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Plays the engine's part: reads one command a line and turns it into scene loads, frames, keys,
/// clicks and contacts for the game's scripts. README.md lists the commands.
/// </summary>
public static class Program
{
	/// <summary>
	/// Reads commands until end of input, a quit command or a quit request. Settings go to
	/// playerprefs.txt, and the scenes are registered before the first command runs.
	/// </summary>
	public static void Main()
	{
		PlayerPrefs.UseFile("playerprefs.txt");
		Scenes.Register();
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			// Runs of spaces count as one, so a blank or all-space line gives no words and is
			// skipped.
			string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) continue;
			if (words[0] == "quit") break;
			try
			{
				Run(words);
			}
			catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException)
			{
				Console.WriteLine("? " + line + ": " + e.Message);
			}
		}
	}

	static void Run(string[] words)
	{
		switch (words[0])
		{
			// Each scene load is followed by one frame so the new scene's scripts get to start.
			case "boot": Application.LoadLevel(Scenes.First); Engine.Frame(); break;
			case "play": StartLevel(Int(words[1]), false, Int(words[2])); break;
			case "free": StartLevel(Int(words[1]), true, 1); break;
			case "frames": Engine.Frames(Int(words[1])); break;
			case "hold": Engine.SetKey(Key(words[1]), true); break;
			case "release": Engine.SetKey(Key(words[1]), false); break;
			case "press": Engine.PressKey(Key(words[1])); break;
			case "tilt": Engine.SetAcceleration(new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), 0, 0)); break;
			case "click": Click(words[1]); break;
			case "park": Park(); break;
			case "leave": Car().SendMessage("OnTriggerExit", Lot().GetComponent<Collider>()); break;
			case "hit": Hit(words[1]); break;
			case "show": Show(); break;
			default: throw new ArgumentException("unknown command");
		}
	}

	/// <summary>What the main menu does before it opens a level: the level's counters start afresh.</summary>
	public static void StartLevel(int episode, bool free, int level)
	{
		UserPrefs.episode = episode;
		// With a levelsPerEpisode of 24, episode 2 level 3 gives currentLevel 27.
		UserPrefs.currentLevel = (episode - 1) * UserPrefs.levelsPerEpisode + level;
		UserPrefs.isFreeDrivingMode = free;
		UserPrefs.currentCarCounter = 1;
		UserPrefs.coinsEarnedThisLevel = 0;
		UserPrefs.coinsFinedThisLevel = 0;
		// Only free driving clears the parked count.
		if (free)
			UserPrefs.noOfParkedCars = 0;
		Application.LoadLevel(Scenes.Level);
		Engine.Frame();
	}

	/// <summary>What NGUI's camera does when the named object is clicked.</summary>
	public static void Click(string name)
	{
		var targets = Engine.SceneObjects().Where(o => o.name == name).ToList();
		if (targets.Count == 0) throw new ArgumentException("no object named " + name);
		// Every object with that name gets the message, not only the first one found.
		targets.ForEach(o => o.SendMessage("OnClick"));
	}

	/// <summary>The car still driven: the one that has its CarControl.</summary>
	public static GameObject Car() =>
		Engine.SceneObjects().FirstOrDefault(o => o.GetComponent<CarControl>() != null) ?? throw new ArgumentException("no car is driven");

	static Transform Lot() => LevelSpawing.parkingLot ? LevelSpawing.parkingLot : throw new ArgumentException("no parking lot");

	/// <summary>Stands the car on the parking lot with its heading; the lot's trigger reports it.</summary>
	public static void Park()
	{
		GameObject car = Car();
		Transform lot = Lot();
		car.transform.position = lot.position;
		car.transform.rotation = lot.rotation;
		// Enter comes first and stores the car's position, so the Stay right after sees no
		// movement and can complete the park at once.
		car.SendMessage("OnTriggerEnter", lot.GetComponent<Collider>());
		car.SendMessage("OnTriggerStay", lot.GetComponent<Collider>());
	}

	/// <summary>The car runs into a body with that tag.</summary>
	public static void Hit(string tag)
	{
		GameObject car = Car();
		// The Rigidbody lets the car's hit handler push the body. The body is destroyed after this
		// one contact.
		GameObject other = new GameObject("Obstacle") { tag = tag };
		other.AddComponent<Rigidbody>();
		car.SendMessage("OnCollisionEnter", new Collision(other));
		UnityEngine.Object.Destroy(other);
	}

	static int Int(string word) => int.Parse(word, CultureInfo.InvariantCulture);

	/// <summary>
	/// Key names must match the enum's case. A number is taken as the key's value.
	/// </summary>
	static KeyCode Key(string word) => Enum.TryParse(word, out KeyCode key) ? key : throw new ArgumentException("unknown key " + word);

	static string Label(string name) => GameObject.Find(name)?.GetComponent<UILabel>().text;

	static void Show()
	{
		Console.WriteLine("scene: " + Application.loadedLevelName + ", state: " + PlayPref.gameState);
		Console.WriteLine("episode " + UserPrefs.episode + ", level " + UserPrefs.currentLevel + ", car " + UserPrefs.currentCarCounter + (UserPrefs.isFreeDrivingMode ? ", free driving, parked " + UserPrefs.noOfParkedCars : ""));
		// The HUD line only shows in the level scene, where timeLabel exists.
		if (GameObject.Find("timeLabel"))
			Console.WriteLine("HUD: time " + Label("timeLabel") + ", cars " + Label("carsCounterLabel") + ", coins " + Label("coinsEarnedLabel") + " (" + GameObject.Find("CoinsEarnedSprite").GetComponent<UISprite>().spriteName + ")");
		string[] menus = { "LevelCompleteMenu", "RateUsMenu", "SettingsMenu", "CrashedMenu", "TimeOverMenu", "QuitMenu", "StoreMenu", "OutOfCoinsMenu", "ParkingLotLoading" };
		Console.WriteLine("open: " + string.Join(", ", menus.Where(m => GameObject.FindGameObjectWithTag(m))));
		GameObject car = Engine.SceneObjects().FirstOrDefault(o => o.GetComponent<CarControl>() != null);
		if (car)
		{
			CarControl c = car.GetComponent<CarControl>();
			Console.WriteLine(FormattableString.Invariant($"car {car.tag} at {car.transform.position} heading {car.transform.eulerAngles.y:F0}, motor {c.rearWheel1.motorTorque}, brake {c.rearWheel1.brakeTorque}, steer {c.frontWheel1.steerAngle:F1}"));
		}
		if (LevelSpawing.parkingLot)
			Console.WriteLine(FormattableString.Invariant($"lot at {LevelSpawing.parkingLot.position} heading {LevelSpawing.parkingLot.eulerAngles.y:F0}, loading {UserPrefs.parkingLotLoadingValue:F2}"));
		// The stars shown are those of the current level only.
		Console.WriteLine("coins " + UserPrefs.totalCoins + ", stars " + UserPrefs.starsArray[UserPrefs.currentLevel] + ", unlocked up to level " + UserPrefs.maxUnlockLevel);
		var playing = Engine.SceneObjects().Select(o => o.GetComponent<AudioSource>()).Where(a => a != null)
			.Select(a => a.name + (a.isPlaying ? " playing" : " stopped") + (a.mute ? " (muted)" : "") + (a.oneShot ? ", last " + a.oneShot.name : ""));
		Console.WriteLine("sounds: " + string.Join("; ", playing));
	}
}
