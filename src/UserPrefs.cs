using UnityEngine;

/// <summary>
/// The player's settings and progress, and the state the scenes share. Levels are numbered 1 to 72,
/// 24 to an episode (1 Broadway, 2 Lombard, 3 Las Vegas), and the arrays are indexed by level with
/// index 0 unused. What outlives a level is read back from PlayerPrefs when the class is first used
/// and written by Save().
/// </summary>
public static class UserPrefs {

	public static int levelsPerEpisode = 24;
	public static int currentLevel = 1;
	public static int currentCarCounter = 1;
	public static int episode = 1;
	public static int currentCameraControl = Hud.BOTTOM;
	public static int currentLevelCompleteTime;
	public static int coinsEarnedThisLevel;
	public static int coinsFinedThisLevel;
	public static int noOfParkedCars;
	public static int freePreCar;
	public static float parkingLotLoadingValue;
	// Free mode: the time bonus for a park, shrinking by timeToRemove after each park.
	public static float timeToAddAfterThisPark = 30;
	public static float timeToRemove = 5;
	public static float timeToAddAfterTimeOver;

	public static bool isFreeDrivingMode;
	public static bool is3rdEpisodeAngleChange;
	public static bool isCameraControlSelected;
	public static bool isCarPhysicsNeedToRemoved;
	public static bool isParkingIndicator;
	public static bool isTimeNeedToAdd;
	public static bool isTimeoverFreeRide;
	public static bool isACHCall;
	public static bool isLBCall;

	public static bool isMusic = PlayerPrefs.GetInt("isMusic", 1) == 1;
	public static bool isSound = PlayerPrefs.GetInt("isSound", 1) == 1;
	public static int accelerometerFactor = PlayerPrefs.GetInt("accelerometerFactor", 0);
	public static bool isGooglePlayCenterAsGuest = PlayerPrefs.GetInt("isGooglePlayCenterAsGuest", 0) == 1;
	public static bool signedInGoogle = PlayerPrefs.GetInt("signedInGoogle", 0) == 1;
	public static bool isFirstLaunchGoogle = PlayerPrefs.GetInt("isFirstLaunchGoogle", 1) == 1;
	public static bool isShareTheLove = PlayerPrefs.GetInt("isShareTheLove", 0) == 1;
	public static bool isGettingStarted = PlayerPrefs.GetInt("isGettingStarted", 0) == 1;
	public static bool isLimoSurvivor = PlayerPrefs.GetInt("isLimoSurvivor", 0) == 1;
	public static int totalCoins = PlayerPrefs.GetInt("totalCoins", 0);
	public static int noOfCoinsEarned = PlayerPrefs.GetInt("noOfCoinsEarned", 0);
	public static int noOfCarsParkedWithoutDamage = PlayerPrefs.GetInt("noOfCarsParkedWithoutDamage", 0);
	public static int noOfCarsParkedinBroadWay = PlayerPrefs.GetInt("noOfCarsParkedinBroadWay", 0);
	public static int noOfCarsParkedinLombard = PlayerPrefs.GetInt("noOfCarsParkedinLombard", 0);
	public static int noOfCarsParkedinLasVegas = PlayerPrefs.GetInt("noOfCarsParkedinLasVegas", 0);
	public static int broadwayHighScore = PlayerPrefs.GetInt("broadwayHighScore", 0);
	public static int LambardHighScore = PlayerPrefs.GetInt("LambardHighScore", 0);
	public static int LasVagusHighScore = PlayerPrefs.GetInt("LasVagusHighScore", 0);
	public static int maxUnlockLevel = PlayerPrefs.GetInt("maxUnlockLevel", 1);

	// The cars of each level: as many as the parking-lot method of its episode has spots for.
	public static int[] carsCountArray = {0,
		1,1,1,2,2,2,2,3,3,3,3,3,4,4,4,4,5,5,5,5,5,5,5,5,
		1,1,1,1,1,1,1,2,2,2,3,3,3,4,4,4,4,4,4,4,4,4,4,4,
		1,1,1,1,1,2,2,3,3,3,3,4,4,4,4,4,4,4,4,4,4,4,4,4};
	public static int[] timesArray = new int[73];
	public static int[,] carsOrder = new int[73, 6];
	public static int[] starsArray = new int[73];

	// Free-mode bays, by the number of cars parked: the first bays of the Broadway levels.
	public static Vector3[] parkinglotArray = {
		new Vector3(36.79082f, 0, 71.04889f),
		new Vector3(30, 0, 63),
		new Vector3(-38.5892f, 0, -24.45156f),
		new Vector3(-38.5892f, 0, -22.41449f),
		new Vector3(-54.39731f, 0, 2.581161f),
		new Vector3(-32.85521f, 0, 4.577402f),
		new Vector3(31.68516f, 0, 63.67387f),
		new Vector3(-25.24338f, 0, 57.28404f),
		new Vector3(-31.19917f, 0, -31.98359f),
		new Vector3(-31.41152f, 0, -46.5127f),
		new Vector3(-7.741643f, 0, 62.05215f),
		new Vector3(-45.12987f, 0, -19.92769f),
		new Vector3(-30.74788f, 0, 57.66013f),
		new Vector3(-15.29095f, 0, 22.60357f),
		new Vector3(-56.76393f, 0, -3.030137f),
		new Vector3(29.92125f, 0, 47.82546f),
		new Vector3(-38.79948f, 0, 62.7426f),
		new Vector3(29.67233f, 0, 77.74067f),
		new Vector3(-73.07628f, 0, 2.891888f),
		new Vector3(-75.2057f, 0, 40.75031f),
		new Vector3(30.41638f, 0, 41.27463f),
		new Vector3(-0.7277832f, 0, 63.53075f)};

	static UserPrefs () {
		for (int level = 1; level < carsCountArray.Length; level++) {
			// A minute for each car of the level; the cars come in model order 1, 2, 3...
			timesArray[level] = 60 * carsCountArray[level];
			for (int car = 1; car <= carsCountArray[level]; car++)
				carsOrder[level, car] = car;
			starsArray[level] = PlayerPrefs.GetInt("stars" + level, 0);
		}
	}

	public static void Save () {
		PlayerPrefs.SetInt("isMusic", isMusic ? 1 : 0);
		PlayerPrefs.SetInt("isSound", isSound ? 1 : 0);
		PlayerPrefs.SetInt("accelerometerFactor", accelerometerFactor);
		PlayerPrefs.SetInt("isGooglePlayCenterAsGuest", isGooglePlayCenterAsGuest ? 1 : 0);
		PlayerPrefs.SetInt("signedInGoogle", signedInGoogle ? 1 : 0);
		PlayerPrefs.SetInt("isFirstLaunchGoogle", isFirstLaunchGoogle ? 1 : 0);
		PlayerPrefs.SetInt("isShareTheLove", isShareTheLove ? 1 : 0);
		PlayerPrefs.SetInt("isGettingStarted", isGettingStarted ? 1 : 0);
		PlayerPrefs.SetInt("isLimoSurvivor", isLimoSurvivor ? 1 : 0);
		PlayerPrefs.SetInt("totalCoins", totalCoins);
		PlayerPrefs.SetInt("noOfCoinsEarned", noOfCoinsEarned);
		PlayerPrefs.SetInt("noOfCarsParkedWithoutDamage", noOfCarsParkedWithoutDamage);
		PlayerPrefs.SetInt("noOfCarsParkedinBroadWay", noOfCarsParkedinBroadWay);
		PlayerPrefs.SetInt("noOfCarsParkedinLombard", noOfCarsParkedinLombard);
		PlayerPrefs.SetInt("noOfCarsParkedinLasVegas", noOfCarsParkedinLasVegas);
		PlayerPrefs.SetInt("broadwayHighScore", broadwayHighScore);
		PlayerPrefs.SetInt("LambardHighScore", LambardHighScore);
		PlayerPrefs.SetInt("LasVagusHighScore", LasVagusHighScore);
		PlayerPrefs.SetInt("maxUnlockLevel", maxUnlockLevel);
		for (int level = 1; level < starsArray.Length; level++)
			PlayerPrefs.SetInt("stars" + level, starsArray[level]);
		PlayerPrefs.Save();
	}
}
