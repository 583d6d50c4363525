/*
 * Plays looping audio and one-shot effects on this object's AudioSource, all gated by
 * UserPrefs.isSound. Update unmutes the source in the menu or game-over states and mutes it at
 * level complete. In every other state it starts the loop after a short delay, stops it when sound
 * is off, and moves pitch toward a ceiling chosen by Steer.forward or Steer.back. The coroutines
 * play a clip, wait for its length, then mute the whole source.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SoundManager : MonoBehaviour
{
	public AudioClip startingLemozine;
	public AudioClip parkingComplete;
	public AudioClip levelCompleteTrack;
	public AudioClip HitHurdle;
	public AudioClip levelFailedSound;
	private float soundLength;

	public virtual void Start()
	{
		if (UserPrefs.isSound == true)
			audio.PlayOneShot(startingLemozine);
	}

	public virtual void Update()
	{
		if (PlayPref.gameState == PlayPref.GameStatus.menu || PlayPref.gameState == PlayPref.GameStatus.gameOver)
			audio.mute = false;
		if (PlayPref.gameState == PlayPref.GameStatus.levelComplete)
		{
			audio.mute = true;
		}
		else
		{
			// Counts up at 1.1 times real time, so the loop first starts after about 0.09 s.
			soundLength = soundLength + Time.deltaTime * 1.1f;
			if (soundLength >= 0.1f && !audio.isPlaying && UserPrefs.isSound == true)
			{
				audio.loop = true;
				audio.Play();
			}
			if (audio.isPlaying == true && UserPrefs.isSound == false)
				audio.Stop();
			// Pitch rises one unit per second up to 0.9 while forward and 0.8 while back, and
			// falls toward 0.7 otherwise; a step can pass each bound by one frame.
			if (Steer.forward == true)
			{
				if (audio.pitch < 0.9f)
					audio.pitch += Time.deltaTime;
			}
			else if (Steer.back == true)
			{
				if (audio.pitch < 0.8f)
					audio.pitch += Time.deltaTime;
			}
			else
			{
				if (audio.pitch > 0.7f)
					audio.pitch -= Time.deltaTime;
			}
		}
	}

	public virtual void muteSound()
	{
		audio.mute = true;
	}

	public virtual void UnmuteSound()
	{
		audio.mute = false;
	}

	public virtual void parkingCompleteSound()
	{
		if (UserPrefs.isSound == true)
			audio.PlayOneShot(parkingComplete);
	}

	public virtual IEnumerator levelCompleteSound()
	{
		if (UserPrefs.isSound == true)
		{
			audio.PlayOneShot(levelCompleteTrack);
			yield return new WaitForSeconds(levelCompleteTrack.length);
			muteSound();
		}
	}

	public virtual IEnumerator limosuineCrashedSound()
	{
		if (UserPrefs.isSound == true)
		{
			audio.PlayOneShot(HitHurdle);
			yield return new WaitForSeconds(HitHurdle.length);
			muteSound();
		}
	}

	public virtual void hitWithObjectSound()
	{
		if (UserPrefs.isSound == true)
			audio.PlayOneShot(HitHurdle);
	}
}
