/*
 * Level-select screen: each frame it reads the saved unlock flags Level2 to Level12 and swaps each
 * level's locked button for its unlocked one. The button handlers store the chosen 0-based level
 * index in SelectLevel, which the gameplay HUD uses for goals and bonuses. They then load that
 * level's scene and show a loading indicator and an interstitial.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LevelSelection_Script : MonoBehaviour {
	
	public GameObject[] UnLockedButton;
	public GameObject[] LockedButton;

	void Start () {
		GameObject.Find ("Admob").GetComponent<GoogleMobileAdsDemoScript> ().RequestInterstitial ();
		// Hides the first 11 unlocked buttons, so both arrays need at least 11 entries; buttons
		// whose flag is set are turned back on by the first Update.
		for (int a = 0; a < 11; a++)
		{
			UnLockedButton [a].SetActive (false);
		}

	}
		
	void Update () {

		LevelHandler ();
	}
	/// <summary>
	/// Flag LevelN maps to array index N - 2; e.g. Level6 set to 1 unlocks UnLockedButton[4]. Any
	/// other value leaves the pair as it is, and nothing here locks a level again.
	/// </summary>
	void LevelHandler()
	{

		if (PlayerPrefs.GetInt ("Level2") == 1) 
		{
			UnLockedButton [0].SetActive (true);
			LockedButton [0].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level3") == 1) 
		{
			UnLockedButton [1].SetActive (true);
			LockedButton [1].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level4") == 1) 
		{
			UnLockedButton [2].SetActive (true);
			LockedButton [2].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level5") == 1) 
		{
			UnLockedButton [3].SetActive (true);
			LockedButton [3].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level6") == 1) 
		{
			Debug.Log ("sdas");
			UnLockedButton [4].SetActive (true);
			LockedButton [4].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level7") == 1) 
		{
			UnLockedButton [5].SetActive (true);
			LockedButton [5].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level8") == 1) 
		{
			UnLockedButton [6].SetActive (true);
			LockedButton [6].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level9") == 1) 
		{
			UnLockedButton [7].SetActive (true);
			LockedButton [7].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level10") == 1) 
		{
			UnLockedButton [8].SetActive (true);
			LockedButton [8].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level11") == 1) 
		{
			UnLockedButton [9].SetActive (true);
			LockedButton [9].SetActive (false);
		}
		if (PlayerPrefs.GetInt ("Level12") == 1) 
		{
			UnLockedButton [10].SetActive (true);
			LockedButton [10].SetActive (false);
		}
	}

	public void Level_Selection1(){
		
		// SelectLevel is 0-based: Level_Selection1 stores 0 and Level_Selection12 stores 11, the
		// range GameUI checks.
		PlayerPrefs.SetInt ("SelectLevel", 0);
		Application.LoadLevel ("Fighter1");
		Loaderr ();
	}
	public void Level_Selection2(){

		PlayerPrefs.SetInt ("SelectLevel", 1);
		Application.LoadLevel ("Fighter2");
		Loaderr ();
	}
	public void Level_Selection3(){

		PlayerPrefs.SetInt ("SelectLevel", 2);
		Application.LoadLevel ("Fighter3");
		Loaderr ();
	}
	public void Level_Selection4(){

		PlayerPrefs.SetInt ("SelectLevel", 3);
		Application.LoadLevel ("Fighter4");
		Loaderr ();
	}
	public void Level_Selection5(){

		PlayerPrefs.SetInt ("SelectLevel", 4);
		Application.LoadLevel ("Fighter5");
		Loaderr ();
	}
	public void Level_Selection6(){

		PlayerPrefs.SetInt ("SelectLevel", 5);
		Application.LoadLevel ("Fighter6");
		Loaderr ();
	}
	public void Level_Selection7(){

		PlayerPrefs.SetInt ("SelectLevel", 6);
		Application.LoadLevel ("Fighter7");
		Loaderr ();
	}
	public void Level_Selection8(){

		PlayerPrefs.SetInt ("SelectLevel", 7);
		Application.LoadLevel ("Fighter8");
		Loaderr ();
	}
	public void Level_Selection9(){

		PlayerPrefs.SetInt ("SelectLevel", 8);
		Application.LoadLevel ("Fighter9");
		Loaderr ();
	}
	public void Level_Selection10(){

		PlayerPrefs.SetInt ("SelectLevel", 9);
		Application.LoadLevel ("Fighter10");
		Loaderr ();
	}
	public void Level_Selection11(){

		PlayerPrefs.SetInt ("SelectLevel", 10);
		Application.LoadLevel ("Fighter11");
		Loaderr ();
	}
	public void Level_Selection12(){

		PlayerPrefs.SetInt ("SelectLevel", 11);
		Application.LoadLevel ("Fighter12");
		Loaderr ();
	}

	/// <summary>
	/// Returns to the main menu scene without an ad.
	/// </summary>
	public void Back(){
		Application.LoadLevel ("Mainmenu");
	}

	/// <summary>
	/// Called after the scene load is requested; shows the large inverted activity indicator and
	/// the Admob interstitial requested in Start.
	/// </summary>
	void Loaderr()
	{
		Handheld.SetActivityIndicatorStyle( AndroidActivityIndicatorStyle.InversedLarge);
		Handheld.StartActivityIndicator ();
		GameObject.Find ("Admob").GetComponent<GoogleMobileAdsDemoScript> ().ShowInterstitial ();
	}
}
