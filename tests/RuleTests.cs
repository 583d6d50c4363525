/*
 * Tests drive the parking game through a shared harness. Each one starts a level, places the car
 * by the lot, then sends trigger messages, simulated keys or tilt, or clicks. It steps frames with
 * Engine.Frames and then checks the static UserPrefs and PlayPref values. Because that state is
 * static, several tests set the values they read before acting.
 */
using UnityEngine;
using Xunit;

/// <summary>The rules the jobs rest on, each case one that a fault in the rule would break.</summary>
public class RuleTests : GameTest
{
	/// <summary>
	/// Enter comes before Stay here; the test that needs the car to move between the two sends them
	/// by hand instead.
	/// </summary>
	static void EnterAndStay()
	{
		Program.Car().SendMessage("OnTriggerEnter", Lot.GetComponent<Collider>());
		Program.Car().SendMessage("OnTriggerStay", Lot.GetComponent<Collider>());
	}

	/// <summary>
	/// The reversed heading of 180 still parks. Headings of 20 and 340 lie twenty degrees off
	/// either side, and 120 lies across the bay, so none of these three complete the level.
	/// </summary>
	[Theory]
	[InlineData(180, true)]
	[InlineData(20, false)]
	[InlineData(120, false)]
	[InlineData(340, false)]
	public void TheHeadingCountsEitherWayAlongTheBay(float turn, bool parks)
	{
		Play(1, 1);
		StandNearLot(Vector3.zero, turn);
		EnterAndStay();
		Assert.Equal(parks, PlayPref.gameState == PlayPref.GameStatus.levelComplete);
	}

	/// <summary>
	/// Model 1 at 5.5 and model 4 at 11.5 don't park but report partial loading of 0.6333 and 0.42.
	/// Model 5 at 8.5 parks, reads 0 and earns 10 coins.
	/// </summary>
	[Theory]
	[InlineData(1, 5.5f, 0.6333f, false)]
	[InlineData(4, 11.5f, 0.42f, false)]
	[InlineData(5, 8.5f, 0f, true)]
	public void EachModelHasItsOwnDistanceLimitAndLoadingScale(int model, float distance, float loading, bool parks)
	{
		Program.StartLevel(1, false, 17);
		UserPrefs.currentCarCounter = model;
		// Two frames pass after the model is chosen, before the car is placed.
		Engine.Frames(2);
		StandNearLot(new Vector3(distance, 0, 0), 0);
		// Coins are zeroed just before the trigger so the assertion counts only this park's
		// reward.
		UserPrefs.totalCoins = 0;
		EnterAndStay();
		Assert.Equal(loading, UserPrefs.parkingLotLoadingValue, 3);
		Assert.Equal(parks ? 10 : 0, UserPrefs.totalCoins);
	}

	[Fact]
	public void OnlyACarStandingStillCompletesThePark()
	{
		Play(1, 4);
		StandNearLot(Vector3.zero, 0);
		Program.Car().SendMessage("OnTriggerEnter", Lot.GetComponent<Collider>());
		// A 0.01 move between Enter and the first Stay must keep the counter at 1. The next Stay,
		// with no move, advances it to 2.
		Program.Car().transform.position += new Vector3(0.01f, 0, 0);
		Program.Car().SendMessage("OnTriggerStay", Lot.GetComponent<Collider>());
		Assert.Equal(1, UserPrefs.currentCarCounter);
		Program.Car().SendMessage("OnTriggerStay", Lot.GetComponent<Collider>());
		Assert.Equal(2, UserPrefs.currentCarCounter);
	}

	/// <summary>
	/// The bounds 30 and 15 are half and a quarter of the level time here. The last case shows an
	/// earlier 3 surviving a worse result.
	/// </summary>
	[Theory]
	[InlineData(30, 0, 3)]
	[InlineData(29, 0, 2)]
	[InlineData(15, 0, 2)]
	[InlineData(14, 0, 1)]
	[InlineData(0, 3, 3)]
	public void StarsGoByTimeLeftAgainstHalfAndQuarterOfTheLevelTime(int timeLeft, int before, int stars)
	{
		Play(1, 1);
		UserPrefs.starsArray[1] = before;
		UserPrefs.currentLevelCompleteTime = timeLeft;
		Car.parkingComplete();
		Assert.Equal(stars, UserPrefs.starsArray[1]);
	}

	[Fact]
	public void TheWheelTurnsAsFarAsTheKeyHasBeenHeldAndComesBackToCentre()
	{
		Play(1, 1);
		Engine.SetKey(KeyCode.LeftArrow, true);
		Engine.Frames(30);
		float held = Car.frontWheel1.steerAngle;
		// After thirty frames held, the angle sits between -15 and -13. Five frames after release
		// it has eased back by at least 2, and twenty more frames bring it to exactly 0.
		Assert.InRange(held, -15, -13);
		Engine.SetKey(KeyCode.LeftArrow, false);
		Engine.Frames(5);
		Assert.InRange(Car.frontWheel1.steerAngle, held + 2, -1);
		Engine.Frames(20);
		Assert.Equal(0, Car.frontWheel1.steerAngle);
	}

	[Fact]
	public void AHalfTiltGivesHalfTheAccelerometerLimit()
	{
		UserPrefs.accelerometerFactor = 1;
		Play(1, 1);
		// A tilt of -0.35 gives -10, so a full tilt would give -20.
		Engine.SetAcceleration(new Vector3(-0.35f, 0, 0));
		Engine.Frames(60);
		Assert.Equal(-10, Car.frontWheel1.steerAngle);
	}

	[Theory]
	[InlineData(42, "BottomCameraBtn", "eye-point-(active)", false)]
	[InlineData(10, "eyeBtn", "eye-level-pressed", true)]
	public void OpeningTheCameraPanelHighlightsTheStoredView(int id, string button, string sprite, bool selected)
	{
		Play(1, 1);
		UserPrefs.currentCameraControl = id;
		Program.Click("CameraBtn");
		Assert.Equal(sprite, GameObject.Find(button).GetComponent<UIImageButton>().target.spriteName);
		Assert.Equal("eye-point-(deactive)", GameObject.Find("TopCameraBtn").GetComponent<UIImageButton>().target.spriteName);
		Assert.Equal(selected, UserPrefs.isCameraControlSelected);
		Assert.Equal(id, UserPrefs.currentCameraControl);
	}

	/// <summary>
	/// -370 wraps once to -10 and then fits. -730 wraps only once to -370, which is inside ±720.
	/// 100 clamps to 45.
	/// </summary>
	[Theory]
	[InlineData(-370, -45, 45, -10)]
	[InlineData(-730, -720, 720, -370)]
	[InlineData(100, -45, 45, 45)]
	public void ClampAngleWrapsOnceThenClamps(float angle, float min, float max, float expected)
	{
		Assert.Equal(expected, SoldierCamera.ClampAngle(angle, min, max));
	}

	[Fact]
	public void TheFreeRideBonusShrinksOnlyWhileAboveTen()
	{
		Play(1, 1, free: true);
		UserPrefs.timeToAddAfterThisPark = 15;
		Program.Park();
		// A park at 15 cuts the bonus to 10, and a second park leaves it at 10.
		Assert.Equal(10, UserPrefs.timeToAddAfterThisPark);
		Engine.Frames(2);
		Program.Park();
		Assert.Equal(10, UserPrefs.timeToAddAfterThisPark);
		Assert.Equal(2, UserPrefs.noOfParkedCars);
	}

	[Fact]
	public void ACarCountsAsUndamagedOnlyWithoutANewFine()
	{
		UserPrefs.totalCoins = 100;
		Play(1, 8);
		Program.Park();
		Assert.Equal(1, UserPrefs.noOfCarsParkedWithoutDamage);
		Engine.Frames(2);
		// The wall hit marks the second park as damaged, so the count stays at 1 until the clean
		// third park.
		Program.Hit("Walls");
		Program.Park();
		Assert.Equal(1, UserPrefs.noOfCarsParkedWithoutDamage);
		Engine.Frames(2);
		Program.Park();
		Assert.Equal(2, UserPrefs.noOfCarsParkedWithoutDamage);
	}

	[Theory]
	[InlineData(5, 0)]
	[InlineData(4, -40)]
	public void AFreeRideCrashAfterFiveParksClearsADebt(int parked, int coins)
	{
		Play(1, 1, free: true);
		UserPrefs.noOfParkedCars = parked;
		UserPrefs.totalCoins = -40;
		Program.Hit("Tree");
		Assert.Equal(coins, UserPrefs.totalCoins);
	}
}
