// Stand-in for the Google Mobile Ads SDK: shows no ad. The types that the banner client interface
// in src/ names, and the "Admob" object's script, which prints and counts what it would show.
using System;
using UnityEngine;

namespace GoogleMobileAds.Api
{
	public class AdSize
	{
	}

	public class AdRequest
	{
	}

	public class AdFailedToLoadEventArgs : EventArgs
	{
	}
}

public class GoogleMobileAdsDemoScript : MonoBehaviour
{
	/// <summary>Stand-in only: how many interstitials were shown.</summary>
	public static int Shown;
	bool loaded;

	public void RequestInterstitial()
	{
		loaded = true;
	}

	/// <summary>Shows the loaded interstitial, if there is one.</summary>
	public void ShowInterstitial()
	{
		if (!loaded)
			return;
		loaded = false;
		Shown++;
		Console.WriteLine("Admob interstitial shown");
	}
}
