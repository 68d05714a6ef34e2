// Stand-in for the Chartboost SDK: shows no ad. It prints and counts the interstitials it would show.
using System;

namespace ChartboostSDK
{
	public sealed class CBLocation
	{
		public static readonly CBLocation MainMenu = new CBLocation("Main Menu");
		readonly string name;

		CBLocation(string name)
		{
			this.name = name;
		}

		public override string ToString()
		{
			return name;
		}
	}

	public static class Chartboost
	{
		/// <summary>Stand-in only: how many interstitials were shown.</summary>
		public static int Shown;

		public static void cacheInterstitial(CBLocation location)
		{
		}

		public static void showInterstitial(CBLocation location)
		{
			Shown++;
			Console.WriteLine("Chartboost interstitial shown at " + location);
		}
	}
}
