/*
 * Plays the attached clip while Steer.reverse is set in the ready state and UserPrefs.isSound is
 * on, stops it when reverse ends, and mutes it in every other game state. isSoundMute tracks
 * whether this component last muted the source.
 */
using UnityEngine;

[System.Serializable]
public class ReverseSoundManager : MonoBehaviour
{
	public static bool isSoundPaused;
	public bool isSoundMute;

	public void Start(){
		isSoundPaused = false;
		isSoundMute = false;
	}

	public void Update()
	{
		// Outside ready, the state of driving, the beep stays muted.
		if(PlayPref.gameState == PlayPref.GameStatus.ready) {
		audio.mute = false;
		
		if (Steer.reverse == true && audio.isPlaying==false && UserPrefs.isSound == true){
			audio.Play();
		}
		
		if (Steer.reverse == false && audio.isPlaying == true){
			audio.Stop();
		}
		
		// isSoundPaused is static, so other scripts can silence the beep without holding a
		// reference to this component.
		if (isSoundPaused == true){
			audio.Stop();
		}
		
		if(isSoundMute == false && UserPrefs.isSound == false){
			audio.mute = true;
			isSoundMute = true;
		} 
		
		if(PlayPref.gameState == PlayPref.GameStatus.RETRACTPAN || PlayPref.gameState == PlayPref.GameStatus.RESET){
			if(isSoundMute == false){
				audio.mute = true;
				isSoundMute = true;
			}
		} if (isSoundMute == true && UserPrefs.isSound == true && PlayPref.gameState != PlayPref.GameStatus.RETRACTPAN)
		{
			audio.mute = false;
			isSoundMute = false;
		}
		}
		else{
		audio.mute = true;
		}
	}

	public void muteSound(){
		audio.mute = true;
	}

	public void UnmuteSound(){
		audio.mute = false;
	}
}
