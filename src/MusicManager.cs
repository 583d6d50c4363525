/*
 * Keeps the attached audio playing while UserPrefs.isMusic is set and stopped otherwise, checked
 * every frame, and survives scene loads through DontDestroyOnLoad.
 */
using UnityEngine;

[System.Serializable]
public class MusicManager : MonoBehaviour
{
	public void Start()
	{
		Debug.Log("UserPref.isMusic" + UserPrefs.isMusic);
		DontDestroyOnLoad(this);
	}

	public void Update()
	{
		if (audio.isPlaying == false && UserPrefs.isMusic == true){
			audio.Play();
		}

		if (audio.isPlaying == true && UserPrefs.isMusic == false){
			audio.Stop();
		}
	}

	public void muteMusic(){
		audio.mute = true;
	}

	public void UnmuteMusic(){
		audio.mute = false;
	}
}
