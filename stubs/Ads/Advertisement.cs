// Stand-in for the Unity Ads SDK: shows no ad. It prints and counts what it would show, and hands
// the rewarded-video callback the result that Result is set to.
using System;

namespace UnityEngine.Advertisements
{
	public enum ShowResult
	{
		Failed,
		Skipped,
		Finished
	}

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement
	{
		/// <summary>Stand-in only: the result a shown video ends with.</summary>
		public static ShowResult Result = ShowResult.Finished;
		/// <summary>Stand-in only: set by Initialize, and what IsReady answers.</summary>
		public static bool Initialized;
		/// <summary>Stand-in only: how many ads were shown.</summary>
		public static int Shown;

		public static void Initialize(string gameId, bool testMode = false)
		{
			Initialized = true;
		}

		public static bool IsReady()
		{
			return Initialized;
		}

		public static void Show()
		{
			Show(null, null);
		}

		public static void Show(string placementId, ShowOptions options)
		{
			Shown++;
			Console.WriteLine("Unity Ads shown " + (placementId ?? "(default)") + ": " + Result);
			options?.resultCallback?.Invoke(Result);
		}
	}
}
