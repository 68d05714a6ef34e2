using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MainMenuTests
{
	[Fact]
	public void StartShowsTheSavedEarnings()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("Score", 1250);
		SceneManager.LoadScene("Empty");
		new GameObject("Admob").AddComponent<GoogleMobileAdsDemoScript>();
		GameObject label = new GameObject("lbl_earning");
		label.AddComponent<Text>();
		Mainmeu menu = new GameObject("Menu").AddComponent<Mainmeu>();
		menu.menuObject = new GameObject("Panel");
		menu.settingObject = new GameObject("Setting");
		menu.selectedControlsObject = new GameObject("Controls");
		menu.PlanesSpawner = new GameObject("PlanesSpawner");
		menu.lbl_earning = label;
		Engine.Frame();
		Assert.Equal("eArning :1250", label.GetComponent<Text>().text);
	}
}
