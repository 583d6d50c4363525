/*
 * Builds the play scene and places a shared parking-lot object. On Start it marks the game as
 * ready and spawns the map. In free-driving mode the map is chosen by UserPrefs.episode; otherwise
 * one of 24 level prefabs is chosen from currentLevel modulo levelsPerEpisode. Start then creates
 * one parking lot and stores it in the static parkingLot field. The trigger methods later move
 * that object, either to per-episode positions or to the next entry in UserPrefs.parkinglotArray.
 * They rely on parkingLot, which Start assigns last, so they must run after Start.
 */
using System;
using UnityEngine;
[Serializable]
public partial class LevelSpawing : MonoBehaviour
{
	public Transform broadWayFreeMode;
	public Transform lombardFreeMode;
	public Transform lasvagesFreeMode;
	public Transform parkingLotPrefab;
	[NonSerialized]
	public static Transform parkingLot;
	/// <summary>
	/// levelPrefabs1 to levelPrefabs23 match remainders 1 to 23 of the level calculation.
	/// levelPrefabs24 is the fallback for every other remainder, including 0, which is the last
	/// level of each episode.
	/// </summary>
	public Transform levelPrefabs1;
	public Transform levelPrefabs2;
	public Transform levelPrefabs3;
	public Transform levelPrefabs4;
	public Transform levelPrefabs5;
	public Transform levelPrefabs6;
	public Transform levelPrefabs7;
	public Transform levelPrefabs8;
	public Transform levelPrefabs9;
	public Transform levelPrefabs10;
	public Transform levelPrefabs11;
	public Transform levelPrefabs12;
	public Transform levelPrefabs13;
	public Transform levelPrefabs14;
	public Transform levelPrefabs15;
	public Transform levelPrefabs16;
	public Transform levelPrefabs17;
	public Transform levelPrefabs18;
	public Transform levelPrefabs19;
	public Transform levelPrefabs20;
	public Transform levelPrefabs21;
	public Transform levelPrefabs22;
	public Transform levelPrefabs23;
	public Transform levelPrefabs24;
	public virtual void Start()
	{
		PlayPref.gameState = PlayPref.GameStatus.ready;
		// The level is spawned before the parking lot exists, so nothing the level does during its
		// own creation can see parkingLot yet.
		spawnNextLevel();
		// The lot starts at (0, 100, 0) with no rotation and stays there until a trigger method
		// repositions it.
		parkingLot = (
			Instantiate(parkingLotPrefab, new Vector3(0f, 100f, 0f), Quaternion.Euler(0f, 0f, 0f))
			as Transform
			);
	}
	public virtual void Update()
	{
	}
	public virtual void spawnNextLevel()
	{
		// Only episodes 1, 2 and 3 have free-mode maps; any other episode value spawns nothing.
		if (UserPrefs.isFreeDrivingMode)
		{
			if (UserPrefs.episode == 1)
				Instantiate(
					broadWayFreeMode,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.episode == 2)
				Instantiate(
					lombardFreeMode,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.episode == 3)
				Instantiate(
					lasvagesFreeMode,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
		}
		else
		{
			Debug.Log("Current Level " + UserPrefs.currentLevel);
			// With levelsPerEpisode = 24, level 25 gives remainder 1 and spawns levelPrefabs1,
			// while level 24 gives 0 and falls through to levelPrefabs24. With levelsPerEpisode =
			// 10, only levelPrefabs1 to levelPrefabs9 and levelPrefabs24 can ever be reached.
			if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 1)
				Instantiate(
					levelPrefabs1,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 2)
				Instantiate(
					levelPrefabs2,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 3)
				Instantiate(
					levelPrefabs3,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 4)
				Instantiate(
					levelPrefabs4,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 5)
				Instantiate(
					levelPrefabs5,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 6)
				Instantiate(
					levelPrefabs6,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 7)
				Instantiate(
					levelPrefabs7,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 8)
				Instantiate(
					levelPrefabs8,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 9)
				Instantiate(
					levelPrefabs9,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 10)
				Instantiate(
					levelPrefabs10,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 11)
				Instantiate(
					levelPrefabs11,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 12)
				Instantiate(
					levelPrefabs12,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 13)
				Instantiate(
					levelPrefabs13,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 14)
				Instantiate(
					levelPrefabs14,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 15)
				Instantiate(
					levelPrefabs15,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 16)
				Instantiate(
					levelPrefabs16,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 17)
				Instantiate(
					levelPrefabs17,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 18)
				Instantiate(
					levelPrefabs18,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 19)
				Instantiate(
					levelPrefabs19,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 20)
				Instantiate(
					levelPrefabs20,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 21)
				Instantiate(
					levelPrefabs21,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 22)
				Instantiate(
					levelPrefabs22,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else if (UserPrefs.currentLevel % UserPrefs.levelsPerEpisode == 23)
				Instantiate(
					levelPrefabs23,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
			else
				Instantiate(
					levelPrefabs24,
					new Vector3(0f, 0f, 0f),
					Quaternion.Euler(0f, 0f, 0f)
					);
		}
	}
	public virtual void onTriggerParkingPosition()
	{
		// Episodes 1 and 2 get their own setters; any other episode value, not just 3, uses the
		// episode 3 setter.
		if (UserPrefs.episode == 1)
			setParkingLotPositionsForEpisode1();
		else if (UserPrefs.episode == 2)
			setParkingLotPositionsForEpisode2();
		else
			setParkingLotPositionsForEpisode3();
	}
	public virtual void onTriggerParkingPositionFreeMode()
	{
		Debug.Log(UserPrefs.noOfParkedCars);
		// noOfParkedCars is used directly as the index, so it must be a valid index into
		// parkinglotArray, or the lookup fails before the lot moves.
		Vector3 position = UserPrefs.parkinglotArray[UserPrefs.noOfParkedCars];
		Debug.Log(
			"Vector 3 " + UserPrefs.parkinglotArray[UserPrefs.noOfParkedCars]
			);
		// Copying x, y and z one at a time gives the same result as assigning the whole vector.
		// The lot's current rotation is kept.
		parkingLot.position = new Vector3(position[0], parkingLot.position.y, parkingLot.position.z);
		parkingLot.position = new Vector3(parkingLot.position.x, position[1], parkingLot.position.z);
		parkingLot.position = new Vector3(parkingLot.position.x, parkingLot.position.y, position[2]);
		// Rotate turns relative to the current orientation rather than setting an angle. Each
		// episode 2 trigger therefore adds another 90 degrees to the yaw, so four triggers bring
		// it back to the start.
		if (UserPrefs.episode == 2)
			parkingLot.Rotate(0f, 90f, 0f);
		// In episode 3, spots with z equal to -72 or -40 keep the current rotation, and every
		// other spot adds 90 degrees. Rotate(0, 0, 0), used for z -72 or -40 and for episodes
		// other than 2 and 3, changes nothing.
		if (UserPrefs.episode == 3)
			if (position[2] == -72 || position[2] == -40)
				parkingLot.Rotate(0f, 0f, 0f);
			else
				parkingLot.Rotate(0f, 90f, 0f);
		else
			parkingLot.Rotate(0f, 0f, 0f);
	}
}
