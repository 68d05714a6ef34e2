/*
 * Handles gameplay UI buttons. Start freezes time and caches the scene's GameUI, FlightSystem and
 * FlightView. PlayButton sets the shared startGamePlay flag and restores time, and that flag gates
 * the pause, weapon and camera buttons. NextButton advances the level stored in PlayerPrefs and
 * loads the matching scene.
 */
using UnityEngine;

public class GamePlayUIButtonManager : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by every instance. Start clears it and PlayButton sets it.
	/// </summary>
	public static bool startGamePlay;

	private GameUI menu;

	private FlightSystem flight;

	private FlightView View;

	private void Start()
	{
		startGamePlay = false;
		// A near-zero time scale keeps gameplay almost frozen until PlayButton or Resume sets it
		// back to 1.
		Time.timeScale = 0.00001f;
		// Looked up once. Resume, PausedButton and PlayButton use menu without a null check, so a
		// GameUI must be in the scene.
		menu = (GameUI)Object.FindObjectOfType(typeof(GameUI));
		flight = (FlightSystem)Object.FindObjectOfType(typeof(FlightSystem));
		View = (FlightView)Object.FindObjectOfType(typeof(FlightView));
	}

	public void GameRestart()
	{
		// Reloading the current scene runs Start again, which clears startGamePlay and refreezes
		// time.
		Application.LoadLevel(Application.loadedLevelName);
	}

	public void MainMenu()
	{
		Application.LoadLevel("Mainmenu");
	}

	public void Resume()
	{
		menu.Mode = 0;
		Time.timeScale = 1f;
	}

	public void PausedButton()
	{
		if (startGamePlay)
		{
			menu.Mode = 2;
			Time.timeScale = 1f;
		}
	}

	public void ChangeWeapon()
	{
		// Both the flag and a found FlightSystem are required before switching weapons.
		if (startGamePlay && flight)
		{
			flight.WeaponControl.SwitchWeapon();
		}
	}

	public void ChangeCamera()
	{
		if (startGamePlay && View)
		{
			View.SwitchCameras();
		}
	}

	/// <summary>
	/// Reads SelectLevel n, stores n+1, sets the unlock key for the level after that, shows the
	/// activity indicator and loads that scene. For example, SelectLevel 3 becomes 4, Level5 is set
	/// to 1 and Fighter5 is loaded. At 11 it stores 12 but sets Level12 and loads Fighter12 again.
	/// Values of 12 or more match no branch and do nothing.
	/// </summary>
	public void NextButton()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a first run takes this branch.
		if (PlayerPrefs.GetInt("SelectLevel") == 0)
		{
			PlayerPrefs.SetInt("SelectLevel", 1);
			PlayerPrefs.SetInt("Level2", 1);
			Loaderr();
			Application.LoadLevel("Fighter2");
		}
		else if(PlayerPrefs.GetInt("SelectLevel") == 1)
		{
			PlayerPrefs.SetInt("SelectLevel", 2);
			PlayerPrefs.SetInt("Level3", 1);
			Loaderr();
			Application.LoadLevel("Fighter3");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 2)
		{
			PlayerPrefs.SetInt("SelectLevel", 3);
			PlayerPrefs.SetInt("Level4", 1);
			Loaderr();
			Application.LoadLevel("Fighter4");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 3)
		{
			PlayerPrefs.SetInt("SelectLevel", 4);
			PlayerPrefs.SetInt("Level5", 1);
			Loaderr();
			Application.LoadLevel("Fighter5");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 4)
		{
			PlayerPrefs.SetInt("SelectLevel", 5);
			PlayerPrefs.SetInt("Level6", 1);
			Loaderr();
			Application.LoadLevel("Fighter6");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 5)
		{
			PlayerPrefs.SetInt("SelectLevel", 6);
			PlayerPrefs.SetInt("Level7", 1);
			Loaderr();
			Application.LoadLevel("Fighter7");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 6)
		{
			PlayerPrefs.SetInt("SelectLevel", 7);
			PlayerPrefs.SetInt("Level8", 1);
			Loaderr();
			Application.LoadLevel("Fighter8");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 7)
		{
			PlayerPrefs.SetInt("SelectLevel", 8);
			PlayerPrefs.SetInt("Level9", 1);
			Loaderr();
			Application.LoadLevel("Fighter9");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 8)
		{
			PlayerPrefs.SetInt("SelectLevel", 9);
			PlayerPrefs.SetInt("Level10", 1);
			Loaderr();
			Application.LoadLevel("Fighter10");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 9)
		{
			PlayerPrefs.SetInt("SelectLevel", 10);
			PlayerPrefs.SetInt("Level11", 1);
			Loaderr();
			Application.LoadLevel("Fighter11");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 10)
		{
			PlayerPrefs.SetInt("SelectLevel", 11);
			PlayerPrefs.SetInt("Level12", 1);
			Loaderr();
			Application.LoadLevel("Fighter12");
		}
		else if (PlayerPrefs.GetInt("SelectLevel") == 11)
		{
			PlayerPrefs.SetInt("SelectLevel", 12);
			PlayerPrefs.SetInt("Level12", 1);
			Loaderr();
			Application.LoadLevel("Fighter12");
		}
	}

	public void PlayButton()
	{
		// Enables the gated buttons. Each branch below does the same thing, so the dialog is
		// hidden only when SelectLevel is between 0 and 11.
		startGamePlay = true;
		if (PlayerPrefs.GetInt("SelectLevel") == 0)
		{
			menu.btn_dialog.SetActive(false);
		}
		if(PlayerPrefs.GetInt("SelectLevel") == 1)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 2)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 3)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 4)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 5)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 6)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 7)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 8)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 9)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 10)
		{
			menu.btn_dialog.SetActive(false);
		}
		if (PlayerPrefs.GetInt("SelectLevel") == 11)
		{
			menu.btn_dialog.SetActive(false);
		}
		// Restores normal speed after the freeze set in Start.
		Time.timeScale = 1f;
	}
	/// <summary>
	/// Shows the small Android activity indicator before a scene load. Nothing here stops it.
	/// </summary>
	private void Loaderr()
	{
		Handheld.SetActivityIndicatorStyle(AndroidActivityIndicatorStyle.Small);
		Handheld.StartActivityIndicator();
	}
}
