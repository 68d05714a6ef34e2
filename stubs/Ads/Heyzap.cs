// Stand-in for the Heyzap ads SDK: shows no ad. It prints and counts the interstitials it would show.
using System;

namespace Heyzap
{
	public static class HeyzapAds
	{
		public const int FLAG_NO_OPTIONS = 0;

		public static void Start(string publisherId, int flags)
		{
		}
	}

	public static class HZInterstitialAd
	{
		/// <summary>Stand-in only: how many interstitials were shown.</summary>
		public static int Shown;

		public static void Fetch()
		{
		}

		public static void Show()
		{
			Shown++;
			Console.WriteLine("Heyzap interstitial shown");
		}
	}
}
