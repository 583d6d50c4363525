using UnityEngine;


public class RateUs : MonoBehaviour {

	public RateUs () {}
	// Use this for initialization
	private void Start () {
		
	}
	
	// Update is called once per frame
	private void Update () {
	
	}
	
	private void OnApplicationPause(bool pauseStatus) {//When Pause button on Unity is activated 

	}

	
	/// <summary>
	/// Branches on this object's name, so renaming the button in the scene silently skips its
	/// action.
	/// </summary>
	private void OnClick(){
		if(this.gameObject.name.Equals("rateusBtn")){//when user clicked rateus
			if(!UserPrefs.isShareTheLove){
				UserPrefs.isShareTheLove = true;
				UserPrefs.Save();
				PlayPref.gameState = PlayPref.GameStatus.ready;
			}		
		}
		if(this.gameObject.name.Equals("skipBtn")){
			PlayPref.gameState = PlayPref.GameStatus.ready;
		}
	}
}
