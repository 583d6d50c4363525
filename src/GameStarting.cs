using UnityEngine;

public class GameStarting : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Startup only forwards to the MainMenu scene; nothing else runs here.
		Application.LoadLevel("MainMenu");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
