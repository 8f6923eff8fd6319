// Stand-in for CytarenSdk, the publisher's ads and quit SDK. No ads are served here: the interstitial
// prints that it would show, a rewarded video plays to its end at once, and quitting ends the run.
using System;
using UnityEngine;

public class CytarenSdk
{
	public static readonly CytarenSdk Instance = new CytarenSdk();

	public void OnQuitGame()
	{
		Application.Quit();
	}

	public void ShowInterstitial()
	{
		Debug.Log("CytarenSdk: interstitial ad (no ads here)");
	}

	public static void PlayVideo(Action onVideoEnd)
	{
		Debug.Log("CytarenSdk: rewarded video played to its end");
		onVideoEnd();
	}
}
