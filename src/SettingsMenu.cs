using UnityEngine;

public class SettingsMenu : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Only an object named CloseBtn returns the game to ready.
	/// </summary>
	void OnClick(){
		if(this.gameObject.name.Equals("CloseBtn")){
			PlayPref.gameState = PlayPref.GameStatus.ready;
		}
	}
}
