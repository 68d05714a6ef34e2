using System;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts each test clean, with the example's scenes, and plays the way the example does.
/// </summary>
public abstract class GameTest
{
	static GameTest()
	{
		SceneManager.sceneLoaded += Scenes.Build;
	}

	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Time.timeScale = 1f;
		Advertisement.Result = ShowResult.Finished;
		Advertisement.Shown = HZInterstitialAd.Shown = GoogleMobileAdsDemoScript.Shown = 0;
		Handheld.Spinning = false;
	}

	protected static void Load(string scene)
	{
		SceneManager.LoadScene(scene);
		Engine.Frame();
	}

	protected static void Frames(int n)
	{
		for (int i = 0; i < n; i++)
			Engine.Frame();
	}

	/// <summary>What a button's onClick does, as the example's click.</summary>
	protected static void Click<T>(Action<T> press) where T : Component
	{
		Engine.Frame(input: () => press(Find<T>()));
	}

	protected static T Find<T>() where T : Component
	{
		return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
	}

	protected static bool Active(string name)
	{
		return GameObject.Find(name);
	}

	protected static string Text(string name)
	{
		return GameObject.Find(name).GetComponent<Text>().text;
	}

	/// <summary>The player's collider enters or leaves the trigger on that object.</summary>
	protected static void Touch(string name, bool enter)
	{
		Engine.Trigger(GameObject.Find(name), Find<PlayerController>().GetComponent<Collider>(), enter);
	}
}
