/*
 * Handles the two buttons of a sign-in choice screen, picking the branch by the clicked object's
 * name: the Google Play button and the guest button each store the opposite sign-in flags in
 * UserPrefs, save them, and log their own analytics design event. Escape quits the application
 * from this screen.
 */
using UnityEngine;

public class GooglePlayCenterScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {
			Application.Quit();	
		}
	}

	void OnClick(){
		if (gameObject.name.Equals ("GooglePlayBtn")) {
			UserPrefs.isGooglePlayCenterAsGuest = false;
			UserPrefs.signedInGoogle = true;
			UserPrefs.isFirstLaunchGoogle = false;
			UserPrefs.Save();
			
			GA.API.Design.NewEvent("GooglePlay:User");
			
			// A pending isACHCall or isLBCall request is cleared instead of leaving the scene; the
			// main menu loads only when neither flag is set.
			if(UserPrefs.isACHCall){
				UserPrefs.isACHCall = false;
			}else if(UserPrefs.isLBCall){
				UserPrefs.isLBCall = false;
			}else{
				Application.LoadLevel("MainMenu");
			}
		} else if (gameObject.name.Equals ("GuestBtn")) {
			UserPrefs.isGooglePlayCenterAsGuest = true;
			UserPrefs.signedInGoogle = false;
			UserPrefs.isFirstLaunchGoogle = false;
			UserPrefs.Save();
			
			GA.API.Design.NewEvent("GooglePlay:Guest");
			
			if(UserPrefs.isACHCall){
				UserPrefs.isACHCall = false;
			}else if(UserPrefs.isLBCall){
				UserPrefs.isLBCall = false;
			}else{
				Application.LoadLevel("MainMenu");	
			}
		}
	}
}
