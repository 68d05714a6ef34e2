/*
 * Main menu: on start it sets time back to normal speed, requests and shows ads, holds the plane
 * spawner off for a second, and applies the saved control scheme to static flags. Button handlers
 * switch between the menu, settings and controls panels, store the touch or tilt choice, reset the
 * sensitivity values, or load the plane-selection scene.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Mainmeu : MonoBehaviour {

	public GameObject menuObject;
	public GameObject settingObject;
	public GameObject selectedControlsObject;

	public Slider resetTiltSlider;
	public Slider resetTouchSlider;
    
	public static bool tiltController;
	public static float tiltValues;
	public static bool touchController;
	public static float touchValues;

	public GameObject PlanesSpawner;

	public GameObject lbl_earning;


	// Use this for initialization
	void Start () {

		// Gameplay can leave timeScale at 0 after pause or mission complete, and waitForSpawn's
		// scaled one-second wait would not end without this.
		Time.timeScale = 1f;

		GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
		ChartboostSDK.Chartboost.cacheInterstitial(ChartboostSDK.CBLocation.MainMenu);
		ChartboostSDK.Chartboost.showInterstitial(ChartboostSDK.CBLocation.MainMenu);


		StartCoroutine ("waitForSpawn");
		Time.timeScale = 1f;
		menuObject.SetActive (true);
		settingObject.SetActive (false);
		selectedControlsObject.SetActive (false);

		// Touch 0, which is also what an unset key returns, selects touch control; any other value
		// selects tilt. The flags are static, so they keep their value across scene loads.
		if (PlayerPrefs.GetInt ("Touch") == 0) {
			touchController = true;
			tiltController = false;
			Debug.Log ("touchController");
		} else {
			touchController = false;
			tiltController = true;
			Debug.Log ("tiltController");
		}
		Debug.Log ("touchController :" + touchController + "  tiltController" + tiltController);
        
		lbl_earning.GetComponent<Text> ().text = "eArning :" + PlayerPrefs.GetInt("Score");
	}
	public void Play(){
		Application.LoadLevel ("Plane_Selector");
		GameObject.Find ("Admob").GetComponent<GoogleMobileAdsDemoScript> ().ShowInterstitial ();
	}
	public void MoreGames(){
		Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Games&hl=en");
	}
	public void ShareGames(){
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.stealth.jet.warfare&hl=en");
	}
	public void Setting(){
		menuObject.SetActive (false);
		settingObject.SetActive (true);
		selectedControlsObject.SetActive (false);
	}

	public void Tilt(){
		PlayerPrefs.SetInt("Touch",1);
		tiltController = true;
		touchController = false;
		menuObject.SetActive (true);
		settingObject.SetActive (false);
		selectedControlsObject.SetActive (false);
	}
	public void Touch(){
		PlayerPrefs.SetInt("Touch",0);
		touchController = true;
		tiltController = false;
		menuObject.SetActive (true);
		settingObject.SetActive (false);
		selectedControlsObject.SetActive (false);
	}
	public void Controls(){
		menuObject.SetActive (false);
		settingObject.SetActive (false);
		selectedControlsObject.SetActive (true);
	}
	/// <summary>
	/// Sets both sliders to 2 and saves the same value under tiltValue and touchValue.
	/// </summary>
	public void ResetControls()
	{
		resetTiltSlider.value = 2.0f;
		PlayerPrefs.SetFloat("tiltValue", resetTiltSlider.value);
		resetTouchSlider.value = 2.0f;	
		PlayerPrefs.SetFloat("touchValue", resetTouchSlider.value);
	}
	public void Back(){
		menuObject.SetActive (true);
		settingObject.SetActive (false);
		selectedControlsObject.SetActive (false);
	}
	/// <summary>
	/// Keeps the spawner off for one scaled second after the menu opens.
	/// </summary>
	IEnumerator waitForSpawn(){

		PlanesSpawner.SetActive (false);
		yield return new WaitForSeconds (1);
		PlanesSpawner.SetActive(true);
	}

}
