/*
 * Shows and hides menu prefabs as the shared static gameState changes, and switches the current
 * car's physics on and off. Each frame Update compares gameState with the last state it handled.
 * On a change it destroys the previous state's menu by tag, then instantiates the new state's
 * prefab from Resources. Per-menu flags record which menus this instance spawned, so each state
 * creates its menu once and removes it on exit. The car is found by a tag chosen from a car type
 * read from UserPrefs.
 */
using UnityEngine;

public class PlayPref : MonoBehaviour {

	public enum GameStatus {ready = 0, pause, resume, gameOver, normal, quit, levelComplete, rateUs, timeOver, settings, store,cameraAngle,gameOverPre,levelCompletePre,outOfCoins, LEFTREVERSE, RIGHTREVERSE, RETRACTPAN, RESET, menu};
	/// <summary>
	/// Any script can set this; the menu swap happens on this component's next Update.
	/// </summary>
	public static GameStatus gameState = GameStatus.normal;
	public static GameStatus prePregameState = GameStatus.normal;
	
	/// <summary>
	/// Last state handled by this instance. It starts as normal, so nothing spawns until gameState
	/// differs from normal.
	/// </summary>
	private GameStatus preGameState = GameStatus.normal;

	/// <summary>
	/// Each flag is set when its menu is instantiated and cleared when it is destroyed. This blocks
	/// a second copy and skips destroying a menu that was never spawned.
	/// </summary>
	bool isRateUs = false;	
	bool isGameOver = false;
	bool isTimeOver = false;
	bool isSettings = false;
	bool isLevelComplete = false;
	bool isQuit = false;
	bool isStore = false;
	bool isCameraAngle = false;
	bool isOutOfCoins = false;
	public static bool isPhysicsNeedToRemoved = false;
	public static bool isPhysicsNeedToAdd = false;

	
	void Start () 
	{
		Resources.UnloadUnusedAssets();
		// These statics outlive scene loads, so each new instance clears leftover requests.
		isPhysicsNeedToRemoved = false;
		isPhysicsNeedToAdd = false;
	}
	
	
	void Update () 
	{
		if(preGameState != gameState)
		{
			// Destroying must run before preGameState is overwritten, because it reads the old
			// state. Example: store to normal destroys StoreMenu and restores physics, then finds
			// no menu to spawn.
			gameStateDestoryMenu();
			gameStateMenu();
			preGameState = gameState;
		}
		// The flag is not cleared here, so physics is re-enabled on every frame while it stays
		// true.
		if(isPhysicsNeedToAdd == true)
		{
			addPhysicsToCurrentCar();
		}
	}

	void gameStateMenu()
	{
		Debug.Log("gameStateMenu() called");
		
		// The else-if chain spawns at most one menu per change. States with no branch, such as
		// pause or normal, spawn nothing.
		if(gameState == GameStatus.levelComplete && isLevelComplete == false)
		{
			Instantiate(Resources.Load("LevelCompleteMenu"));
			isLevelComplete = true;
		}
		else if(gameState == GameStatus.rateUs && isRateUs == false)
		{
			Instantiate(Resources.Load("RateUs"));
			isRateUs = true;
		}		
		else if (gameState == GameStatus.quit && isQuit == false)
		{			
			Instantiate(Resources.Load("QuitMenu"));
			isQuit = true;
		}
		else if (gameState == GameStatus.gameOver && isGameOver == false)
		{
			Instantiate(Resources.Load("CrashedMenu"));
			isGameOver = true;
		}
		else if (gameState == GameStatus.timeOver && isTimeOver == false)
		{
			Instantiate(Resources.Load("TimeOverMenu"));
			isTimeOver = true;
		}
		else if(gameState == GameStatus.settings && isSettings == false)
		{
			Instantiate(Resources.Load("Settings"));
			isSettings = true;
		}
		else if(gameState == GameStatus.store && isStore == false)
		{
			Instantiate(Resources.Load("StoreMenu"));
			isStore = true;
		}	
		else if(gameState == GameStatus.outOfCoins && isOutOfCoins == false)
		{
			Instantiate(Resources.Load("OutOfCoinsMenu"));
			isOutOfCoins = true;
		}

	}
	
	
	
	/// <summary>
	/// Each menu is found by tag, so its prefab must carry that exact tag. FindGameObjectWithTag
	/// returns only the first match.
	/// </summary>
	void gameStateDestoryMenu()
	{
		Debug.Log("gameStateDestoryMenu() called");
		
		if(preGameState == GameStatus.levelComplete && isLevelComplete == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("LevelCompleteMenu"));
			isLevelComplete = false;
		}
		else if(preGameState == GameStatus.rateUs && isRateUs == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("RateUsMenu"));
			isRateUs = false;
		}
		else if (preGameState == GameStatus.gameOver && isGameOver == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("CrashedMenu"));
			isGameOver = false;
		}
		else if (preGameState == GameStatus.timeOver && isTimeOver == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("TimeOverMenu"));
			isTimeOver = false;
		}
		else if (preGameState == GameStatus.quit && isQuit == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("QuitMenu"));
			isQuit = false;
		}
		else if (preGameState == GameStatus.settings && isSettings == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("SettingsMenu"));
			isSettings = false;
		}
		else if(preGameState == GameStatus.store && isStore == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("StoreMenu"));
			// Leaving the store also returns the current car to physics simulation.
			addPhysicsToCurrentCar();
			isStore = false;
		}
		else if(preGameState == GameStatus.outOfCoins && isOutOfCoins == true)
		{
			Destroy(GameObject.FindGameObjectWithTag("OutOfCoinsMenu"));
			isOutOfCoins = false;
		}

		// Runs after every state change, freeing loaded assets that nothing references any more.
		Resources.UnloadUnusedAssets();

	}

	/// <summary>
	/// isKinematic true stops physics from moving the car. Free-driving mode reads freePreCar;
	/// otherwise the type comes from carsOrder, indexed by current level and car counter. Types
	/// outside 1 to 5 change nothing.
	/// </summary>
	void removePhysicsFromCurrentCar()
	{
		Debug.Log("Physics Removed");
		int cartype = 0;
		if(UserPrefs.isFreeDrivingMode == true)
			cartype = UserPrefs.freePreCar;
		else
			cartype = UserPrefs.carsOrder[UserPrefs.currentLevel,UserPrefs.currentCarCounter];
		if(cartype == 1)
		{
			GameObject.FindGameObjectWithTag("Lemozine").rigidbody.isKinematic = true;
		}
		else if(cartype == 2)
		{
			GameObject.FindGameObjectWithTag("caddlac").rigidbody.isKinematic = true;
		}
		else if(cartype == 3)
		{
			GameObject.FindGameObjectWithTag("marcedize").rigidbody.isKinematic = true;
		}
		else if(cartype == 4)
		{
			GameObject.FindGameObjectWithTag("ford").rigidbody.isKinematic = true;
		}
		else if(cartype == 5)
		{
			GameObject.FindGameObjectWithTag("hammer").rigidbody.isKinematic = true;
		}
	}
	/// <summary>
	/// Mirror of removePhysicsFromCurrentCar: it picks the same car the same way and sets
	/// isKinematic to false, so physics drives it again.
	/// </summary>
	void addPhysicsToCurrentCar()
	{
		Debug.Log("Physics Added");
		int cartype = 0;
		if(UserPrefs.isFreeDrivingMode == true)
			cartype = UserPrefs.freePreCar;
		else
			cartype = UserPrefs.carsOrder[UserPrefs.currentLevel,UserPrefs.currentCarCounter];
		if(cartype == 1)
		{
			GameObject.FindGameObjectWithTag("Lemozine").rigidbody.isKinematic = false;
		}
		else if(cartype == 2)
		{
			GameObject.FindGameObjectWithTag("caddlac").rigidbody.isKinematic = false;
		}
		else if(cartype == 3)
		{
			GameObject.FindGameObjectWithTag("marcedize").rigidbody.isKinematic = false;
		}
		else if(cartype == 4)
		{
			GameObject.FindGameObjectWithTag("ford").rigidbody.isKinematic = false;
		}
		else if(cartype == 5)
		{
			GameObject.FindGameObjectWithTag("hammer").rigidbody.isKinematic = false;
		}
	}
}
