/*
 * Handles a click on a level-complete button by clearing the per-level coin and car counters, then
 * loading the main menu, replaying the level scene, or advancing the level number and replaying.
 */
using UnityEngine;

public class LevelCompleteMenu : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnApplicationPause ( bool pauseStatus )
	{
	}
	/// <summary>
	/// The button is recognised by its GameObject name, so any other name only resets the counters.
	/// </summary>
	void OnClick(){
		UserPrefs.coinsEarnedThisLevel=0;
		UserPrefs.coinsFinedThisLevel=0;
		UserPrefs.currentCarCounter = 1;
		if (this.gameObject.name.Equals("menuBtn"))
		{
			
			PlayPref.gameState = PlayPref.GameStatus.ready;			
			Application.LoadLevel("MainMenu");
		}
		if (this.gameObject.name.Equals("restartBtn"))
		{
			
			Application.LoadLevel("3rd Env Limousine1");
			PlayPref.gameState = PlayPref.GameStatus.ready;
		}
		if (this.gameObject.name.Equals("nextBtn"))
		{
			// Next differs from restart only by this increment, since both load the same scene.
			UserPrefs.currentLevel++;
			Application.LoadLevel("3rd Env Limousine1");
			PlayPref.gameState = PlayPref.GameStatus.ready;
		}
		
	}
}
