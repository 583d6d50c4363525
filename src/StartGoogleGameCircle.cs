/*
 * Keeps this object across scene loads and immediately loads the MainMenu scene.
 */
using System;
using UnityEngine;

[Serializable]
public class StartGoogleGameCircle : MonoBehaviour
{
	public virtual void Start()
	{
		DontDestroyOnLoad(this);
		Application.LoadLevel("MainMenu");
	}

	public virtual void Update()
	{
	}
}
