/*
 * Runs the in-flight HUD and the end-of-run screens as a small state machine on Mode. OnGUI picks
 * the state: a met level goal from MissionCompleted moves it to 3, and the boundary timer reaching
 * zero moves it to 1. The timer is checked last, so it wins over 3 in the same call. Escape during
 * play moves it to 2. Update then lays out the panels for that state. A second later, the
 * game-over and mission-complete coroutines show their screen, add the run to the saved "Score"
 * once under callOnce, and show an ad.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Heyzap;

public class GameUI : MonoBehaviour {

	public GameObject lbl_redPoint;

	public GameObject btn_dialog;

	/// <summary>
	/// Indexed by the weapon controller's CurrentWeapon every frame in play, so it needs a sprite
	/// for each weapon slot.
	/// </summary>
	public Sprite[] weapon_Icons;
	public GameObject image_weapon;

	public GameObject lbl_kills;
	public GameObject lbl_score;
	public GameObject lbl_base;
	public GameObject lbl_noOfBullets;

	public GameObject lbl_playerArmor;

    /// <summary>
    /// Both earnings labels end up showing the saved Score total with this run added, not the run
    /// alone.
    /// </summary>
    public GameObject lbl_gameOverEaring;
	public GameObject lbl_missionCompleteEaring;

	public GameObject lbl_outofBoundary;

	string str_reload;
	string str_bullets;
	public GameObject gameOver;
	public GameObject missionComplete;
	public GameObject Paused;
	public GameObject gamePlay;
	public GameObject endGamePlay;
	/// <summary>
	/// Shown one at a time: saved Plane_Selected 1 to 3 turns on index 0 to 2.
	/// </summary>
	public GameObject[] planes;  // 0 denotes Plane_1 , 1 denotes Plane_2 , 2 denotes Plane_3

	public int Mode; //0=GAME 1=GAMEOVER 2=PAUSE 3=MISSION COMPLETE
	GameManager game;
	PlayerController play;
	WeaponController weapon;
	/// <summary>
	/// Shared by both end-screen coroutines: whichever reaches it first banks the run's score and
	/// shows its ad, and any later one skips both and only sets panels.
	/// </summary>
	bool callOnce = false;
	/// <summary>
	/// Set on the first paused call, so the pause ad is shown once per scene load; nothing in this
	/// class clears it.
	/// </summary>
	bool pauseCallOnce = false;

    /// <summary>
    /// Needs a GameObject named Admob carrying GoogleMobileAdsDemoScript and a PlayerController in
    /// the scene, as both are dereferenced right away; the interstitial is requested here ahead of
    /// the game-over ShowInterstitial call.
    /// </summary>
    void Start() {
		Advertisement.Initialize("UNITY_ADS_GAME_ID");
		GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().RequestInterstitial();
		callOnce = false;
		game = (GameManager)FindObjectOfType(typeof(GameManager));
		play = (PlayerController)FindObjectOfType(typeof(PlayerController));
		weapon = play.GetComponent<WeaponController>();

		gameOver.SetActive (false);
		missionComplete.SetActive (false);
		Paused.SetActive (false);
		gamePlay.SetActive (true);

		// Heyzap is started and an interstitial fetched now so the pause branch in OnGUI has one
		// to show.
		HeyzapAds.Start ("HEYZAP_PUBLISHER_ID", HeyzapAds.FLAG_NO_OPTIONS);
		HZInterstitialAd.Fetch ();
	}
	/// <summary>
	/// Unity can call OnGUI several times a frame, once per GUI event, so the mode checks here run
	/// that often, including MissionCompleted and the coroutine start in PlaneSelectedInGamePlay.
	/// </summary>
	void OnGUI(){
        // The null check lets a scene leave this label unset; the same counter decides levels 0
        // and 1 in MissionCompleted.
        if(lbl_redPoint)
		lbl_redPoint.GetComponent<Text> ().text = "Red Point :" + WavePointsTrigger.counter;

		PlaneSelectedInGamePlay ();
		MissionCompleted ();

		// Checked after MissionCompleted, so if a goal is met on the same call that the timer sits
		// at zero, Mode 3 is replaced by 1 here.
		if (Timer_csharp.seconds <= 0) {
			Mode=1;
		}

        switch (Mode)
        {
            // GAME
            case 0:
                // Escape is also the Android back button, so it pauses too.
                if (Input.GetKeyDown(KeyCode.Escape))
                {
                    Mode = 2;
                }

                //weapon visual stuff
                if (play)
                {

                    // Reasserted on every call so that Active follows Mode: true here, false in
                    // the game-over and pause branches.
                    play.Active = true;

                    // The reload text is used only while the magazine is empty and reloading is
                    // under way; e.g. ReloadingProcess 0.25 gives "Reloading75%". With
                    // InfinityAmmo neither branch writes str_bullets, so the label keeps its last
                    // value, or null before any write.
                    if (weapon.WeaponLists[weapon.CurrentWeapon].Ammo <= 0 && weapon.WeaponLists[weapon.CurrentWeapon].ReloadingProcess > 0)
                    {
                        if (!weapon.WeaponLists[weapon.CurrentWeapon].InfinityAmmo)
                        {
                            str_bullets = "Reloading" + Mathf.Floor((1 - weapon.WeaponLists[weapon.CurrentWeapon].ReloadingProcess) * 100) + "%";
                        }
                    }
                    else
                    {
                        if (!weapon.WeaponLists[weapon.CurrentWeapon].InfinityAmmo)
                        {
                            str_bullets = weapon.WeaponLists[weapon.CurrentWeapon].Ammo + "";
                        }
                    }
                }
                else
                {
                    // The player reference can go missing, for example on respawn; it is looked up
                    // again here and used from the next frame on, once a player is found.
                    play = (PlayerController)FindObjectOfType(typeof(PlayerController));
                    if (play)
                    {
                        weapon = play.GetComponent<WeaponController>();
                    }
                }
                break;
            // GAMEOVER
            case 1:
                if (play)
                {
                    play.Active = false;
                }
                break;
            // PAUSE
            case 2:
                if (play)
                {
                    play.Active = false;
                }
                // Time.timeScale 0 freezes scaled time, so WaitForSeconds-based coroutines and the
                // boundary timer's countdown stop; Mainmeu.Start sets it back to 1.
                Time.timeScale = 0;
                // The pause ad has its own flag, so pausing leaves the end screens to bank the score.
                if (!pauseCallOnce)
                {
                    pauseCallOnce = true;
                    HZInterstitialAd.Show();
                }
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {
        switch (Mode)
        {
            // GAME
            case 0:

                // Until the start flag is set, and while no player is found, the HUD is left
                // untouched, even though Mode is 0.
                if (GamePlayUIButtonManager.startGamePlay && play)
                {
                    // The panel layout is rewritten every frame, so any return to Mode 0 restores
                    // the play screen.
                    gameOver.SetActive(false);
                    missionComplete.SetActive(false);
                    Paused.SetActive(false);
                    gamePlay.SetActive(true);

                    image_weapon.GetComponent<Image>().sprite = weapon_Icons[weapon.CurrentWeapon];
                    lbl_kills.GetComponent<Text>().text = "Kills " + game.Killed;
                    lbl_score.GetComponent<Text>().text = "Score " + game.Score;
                    lbl_base.GetComponent<Text>().text = "Base :" + Envoriment_Enable.counterObject;
                    lbl_playerArmor.GetComponent<Text>().text = "ARMOR " + play.GetComponent<DamageManager>().HP;

                    //weapon visual stuff
                    lbl_noOfBullets.GetComponent<Text>().text = str_bullets;
                    // The radar runs in play and is switched off in the pause and end states.
                    play.GetComponent<RadarSystem>().enabled = true;

                    if (Boundaries_Script.outOfBoundary)
                    {
                        lbl_outofBoundary.SetActive(true);
                    }
                    else
                    {
                        lbl_outofBoundary.SetActive(false);
                    }
                }


                break;
            // GAMEOVER
            case 1:
                // Update runs every frame while Mode is 1, so a new waitForGameOver is started
                // each frame and the game-over panels keep being re-shown once the first second
                // has passed.
                lbl_outofBoundary.SetActive(false);
                StartCoroutine(waitForGameOver());
                break;
            // PAUSE
            case 2:

                Debug.Log("Pause");
                lbl_outofBoundary.SetActive(false);
                endGamePlay.SetActive(true);
                gameOver.SetActive(false);
                missionComplete.SetActive(false);
                Paused.SetActive(true);
                gamePlay.SetActive(false);
                play.GetComponent<RadarSystem>().enabled = false;
                break;
            case 3:
                Debug.Log("MissionComplete");
                lbl_outofBoundary.SetActive(false);
                // As with game over, a new waitForMissionComplete starts on every frame spent in
                // Mode 3.
                StartCoroutine(waitForMissionComplete());
                break;
        }
    }
    /// <summary>
    /// Keeps endGamePlay in step with Mode: shown at once with the chosen plane on pause, hidden in
    /// play, and shown a second later through waitForBarApear on game over or mission complete.
    /// </summary>
    void PlaneSelectedInGamePlay()
    {

        if (Mode == 2)
        {
            endGamePlay.SetActive(true);
            // Any other value, such as the 0 an unset key returns, leaves the models as they are.
            if (PlayerPrefs.GetInt("Plane_Selected") == 1)
            {
                planes[0].SetActive(true);
                planes[1].SetActive(false);
                planes[2].SetActive(false);
            }
            else  if (PlayerPrefs.GetInt("Plane_Selected") == 2)
            {
                planes[0].SetActive(false);
                planes[1].SetActive(true);
                planes[2].SetActive(false);
            }
            else  if (PlayerPrefs.GetInt("Plane_Selected") == 3)
            {
                planes[0].SetActive(false);
                planes[1].SetActive(false);
                planes[2].SetActive(true);
            }

        }
        if (Mode == 0)
        {
            endGamePlay.SetActive(false);
        }
        else
        {
            // Mode 2 is left out because its branch above already showed endGamePlay; for 1 and 3
            // a coroutine starts on every OnGUI call.
            if(Mode !=2)
            StartCoroutine(waitForBarApear());
        }


    }

    /// <summary>
    /// Shows the game-over screen one scaled second after game over, then banks the run on top of
    /// the saved total and shows the Admob interstitial half a second later.
    /// </summary>
    IEnumerator waitForGameOver()
    {
        yield return new WaitForSeconds(1);
        gameOver.SetActive(true);
        missionComplete.SetActive(false);
        Paused.SetActive(false);
        gamePlay.SetActive(false);
        if (play)
        {
            play.GetComponent<RadarSystem>().enabled = false;
        }
        // Shows the stored total; the first coroutine to get here adds this run and shows the
        // updated figure.
        lbl_gameOverEaring.GetComponent<Text>().text = "eArning :" + PlayerPrefs.GetInt("Score");
        if (!callOnce)
        {
            callOnce = true;
            // E.g. saved 1200 and game.Score 300 leaves 1500 saved and shown.
            PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + game.Score);
            lbl_gameOverEaring.GetComponent<Text>().text = "eArning :" + PlayerPrefs.GetInt("Score");
            yield return new WaitForSeconds(0.5f);
            GameObject.Find("Admob").GetComponent<GoogleMobileAdsDemoScript>().ShowInterstitial();
        }
    }
    /// <summary>
    /// One second after the goal is met, tells GameManager the mission is complete, shows the
    /// mission-complete panel, banks the run's score plus a fixed bonus for the level, shows a
    /// Unity Ads ad, then stops time.
    /// </summary>
    IEnumerator waitForMissionComplete()
    {
        yield return new WaitForSeconds(1);
        // Looked up fresh rather than through the cached game field; MissionComplete is called by
        // every coroutine that gets this far.
        GameManager gamemanger = (GameManager)FindObjectOfType(typeof(GameManager));
        gamemanger.MissionComplete();
        gameOver.SetActive(false);
        missionComplete.SetActive(true);
        Paused.SetActive(false);
        gamePlay.SetActive(false);
        play.GetComponent<RadarSystem>().enabled = false;
        if (!callOnce)
        {
            callOnce = true;
            PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + game.Score);
            // Bonus by SelectLevel index: 500, 1500, 2000, 2500, 2750, 3000, 3500, then 4000 for
            // indices 7 to 11; other indices add none. E.g. saved 1000, game.Score 200, index 2
            // gives 1000 + 200 + 2000 = 3200.
            if (PlayerPrefs.GetInt("SelectLevel") == 0)
            {

                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 500);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 1)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 1500);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 2)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 2000);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 3)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 2500);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 4)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 2750);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 5)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 3000);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 6)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 3500);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 7)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 4000);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 8)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 4000);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 9)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 4000);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 10)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 4000);
            }
            else if (PlayerPrefs.GetInt("SelectLevel") == 11)
            {
                PlayerPrefs.SetInt("Score", PlayerPrefs.GetInt("Score") + 4000);
            }
            // Set only inside the once-only branch, unlike the game-over label, which also shows
            // the stored total on later passes.
            lbl_missionCompleteEaring.GetComponent<Text>().text = "eArning :" + PlayerPrefs.GetInt("Score");
            // Unscaled: a coroutine started a frame later stops time before 0.2 s of scaled time pass.
            yield return new WaitForSecondsRealtime(0.2f);
            Advertisement.Show();
        }

        // Stopping time also stalls the coroutines Update keeps starting in Mode 3 at their scaled
        // one-second wait.
        Time.timeScale = 0f;
    }

    /// <summary>
    /// Same plane choice as the pause branch of PlaneSelectedInGamePlay, applied one scaled second
    /// later for the game-over and mission-complete states.
    /// </summary>
    IEnumerator waitForBarApear()
    {
        yield return new WaitForSeconds(1);

        endGamePlay.SetActive(true);

        if (PlayerPrefs.GetInt("Plane_Selected") == 1)
        {          
            planes[0].SetActive(true);
            planes[1].SetActive(false);
            planes[2].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Plane_Selected") == 2)
        {
            planes[0].SetActive(false);
            planes[1].SetActive(true);
            planes[2].SetActive(false);
        }
        else if (PlayerPrefs.GetInt("Plane_Selected") == 3)
        {
            planes[0].SetActive(false);
            planes[1].SetActive(false);
            planes[2].SetActive(true);
        }

    }
    /// <summary>
    /// Tests the current level's goal against shared counters. Indices 0 and 1 need
    /// WavePointsTrigger.counter to equal exactly 2 or 5. Indices 2 to 11 need game.Killed to equal
    /// that level's count and Envoriment_Enable.counterObject to be at or below 0; counterObject is
    /// then clamped to 0. Other indices do not complete here.
    /// </summary>
    void MissionCompleted()
    {
        if (PlayerPrefs.GetInt("SelectLevel") == 0)
        {
            if (WavePointsTrigger.counter == 2)
            {
                Mode = 3;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 1)
        {
            if (WavePointsTrigger.counter == 5)
            {
                Mode = 3;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 2)
        {
            // E.g. index 2 completes with exactly 2 kills and counterObject 0 or less.
            if (game.Killed == 2 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 3)
        {
            if (game.Killed == 5&& Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 4)
        {
            if (game.Killed == 8 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 5)
        {
            if (game.Killed == 10 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 6)
        {
            if (game.Killed == 12 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 7)
        {
            if (game.Killed == 15 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 8)
        {
            if (game.Killed == 17 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 9)
        {
            if (game.Killed == 18 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 10)
        {
            if (game.Killed == 19 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
        else if (PlayerPrefs.GetInt("SelectLevel") == 11)
        {
            if (game.Killed == 20 && Envoriment_Enable.counterObject <= 0)
            {
                Mode = 3;
                Envoriment_Enable.counterObject = 0;
            }
        }
    }
}
