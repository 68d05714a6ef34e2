// Stand-in for the game engine's application, settings, log and device calls: not the engine.
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName;
		/// <summary>Stand-in only: the last URL that OpenURL was given.</summary>
		public static string LastURL;

		public static void LoadLevel(string name)
		{
			SceneManager.LoadScene(name);
		}

		public static void OpenURL(string url)
		{
			LastURL = url;
			Console.WriteLine("OpenURL " + url);
		}
	}

	/// <summary>Kept in memory while the process runs.</summary>
	public static class PlayerPrefs
	{
		/// <summary>Stand-in only: what is saved, by key.</summary>
		public static readonly SortedDictionary<string, object> Saved = new SortedDictionary<string, object>();

		public static int GetInt(string key)
		{
			return Saved.TryGetValue(key, out object v) && v is int i ? i : 0;
		}

		public static void SetInt(string key, int value)
		{
			Saved[key] = value;
		}

		public static float GetFloat(string key)
		{
			return Saved.TryGetValue(key, out object v) && v is float f ? f : 0f;
		}

		public static void SetFloat(string key, float value)
		{
			Saved[key] = value;
		}

		public static void DeleteAll()
		{
			Saved.Clear();
		}
	}

	public static class Debug
	{
		static string last;

		/// <summary>Prints, collapsing a message that repeats the one before it.</summary>
		public static void Log(object message)
		{
			string text = message + "";
			if (text != last)
				Console.WriteLine(text);
			last = text;
		}
	}

	public enum AndroidActivityIndicatorStyle
	{
		InversedLarge = 1,
		Small = 2
	}

	public static class Handheld
	{
		/// <summary>Stand-in only: the style set last, and whether the spinner was started.</summary>
		public static AndroidActivityIndicatorStyle Style;
		public static bool Spinning;

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
			Style = style;
		}

		public static void StartActivityIndicator()
		{
			Spinning = true;
			Console.WriteLine("Spinner started (" + Style + ")");
		}
	}
}
