using System.Linq;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>One test a job, through the example's scenes.</summary>
public class JobTests : GameTest
{
	[Fact]
	public void MainMenu()
	{
		// The inputs are a saved score and a Touch pref of 1. The menu is expected to show that
		// score on lbl_earning and to pick tilt control rather than touch control.
		PlayerPrefs.SetInt("Score", 1250);
		PlayerPrefs.SetInt("Touch", 1);
		Load("Mainmenu");
		Assert.Equal("eArning :1250", Text("lbl_earning"));
		Assert.True(Mainmeu.tiltController);
		Assert.False(Mainmeu.touchController);
		// Load already ran one frame, so after 59 more the spawner is still inactive. The next
		// frame, the 61st since loading, turns it on.
		Frames(59);
		Assert.False(Active("PlanesSpawner"));
		Frames(1);
		Assert.True(Active("PlanesSpawner"));

		// Each panel button shows its panel and hides the one it came from. Back goes from
		// ControlsPanel straight to MenuPanel, not through SettingPanel.
		Click<Mainmeu>(m => m.Setting());
		Assert.True(Active("SettingPanel"));
		Assert.False(Active("MenuPanel"));
		Click<Mainmeu>(m => m.Controls());
		Assert.True(Active("ControlsPanel"));
		Assert.False(Active("SettingPanel"));
		Click<Mainmeu>(m => m.Back());
		Assert.True(Active("MenuPanel"));
		Assert.False(Active("ControlsPanel"));
		// Touch and Tilt save the choice in the same Touch pref that the menu read at load: 0 for
		// touch, 1 for tilt.
		Click<Mainmeu>(m => m.Touch());
		Assert.Equal(0, PlayerPrefs.GetInt("Touch"));
		Assert.True(Mainmeu.touchController);
		Click<Mainmeu>(m => m.Tilt());
		Assert.Equal(1, PlayerPrefs.GetInt("Touch"));
		Assert.True(Mainmeu.tiltController);

		// ResetControls is expected to set both sensitivity sliders, and their saved tiltValue and
		// touchValue prefs, back to 2.
		Click<Mainmeu>(m => m.ResetControls());
		Assert.Equal(2f, Find<Mainmeu>().resetTiltSlider.value);
		Assert.Equal(2f, Find<Mainmeu>().resetTouchSlider.value);
		Assert.Equal(2f, PlayerPrefs.GetFloat("tiltValue"));
		Assert.Equal(2f, PlayerPrefs.GetFloat("touchValue"));

		// The link buttons are checked only through Application.LastURL, by matching a fragment of
		// each address.
		Click<Mainmeu>(m => m.MoreGames());
		Assert.Contains("store/apps/developer", Application.LastURL);
		Click<Mainmeu>(m => m.ShareGames());
		Assert.Contains("details?id=com.example.stealth.jet.warfare", Application.LastURL);
		// Play is expected to move to Plane_Selector and to raise GoogleMobileAdsDemoScript.Shown
		// from 0, as set by the base constructor, to 1.
		Click<Mainmeu>(m => m.Play());
		Assert.Equal("Plane_Selector", Application.loadedLevelName);
		Assert.Equal(1, GoogleMobileAdsDemoScript.Shown);
	}

	[Fact]
	public void LevelSelect()
	{
		// Only Level5 is marked unlocked. Level 5's button shows and its lock overlay hides, while
		// level 6 shows only its lock.
		PlayerPrefs.SetInt("Level5", 1);
		Load("Plane_Selector");
		Assert.True(Active("btn_Level5"));
		Assert.False(Active("btn_Level5_LOCK"));
		Assert.False(Active("btn_Level6"));
		Assert.True(Active("btn_Level6_LOCK"));
		// Each pass reloads the selector, because the previous click moved on to a Fighter scene.
		// Button N saves SelectLevel as N - 1 and loads FighterN; for N = 3 the pref is 2 and the
		// scene is Fighter3.
		for (int n = 1; n <= 12; n++)
		{
			Load("Plane_Selector");
			// Spinning is cleared before each click, so the check after it can only pass if this
			// click set it.
			Handheld.Spinning = false;
			// The twelve handlers are named Level_Selection1 to Level_Selection12, so reflection
			// picks each one by its number.
			Click<LevelSelection_Script>(l => typeof(LevelSelection_Script).GetMethod("Level_Selection" + n).Invoke(l, null));
			Assert.Equal(n - 1, PlayerPrefs.GetInt("SelectLevel"));
			Assert.Equal("Fighter" + n, Application.loadedLevelName);
			Assert.True(Handheld.Spinning);
		}
		Load("Plane_Selector");
		Click<LevelSelection_Script>(l => l.Back());
		Assert.Equal("Mainmenu", Application.loadedLevelName);
	}

	[Fact]
	public void PlayStartsTheLevel()
	{
		// A level opens with the time scale at 1E-05 and btn_dialog showing. While the dialog is
		// up, the pause, weapon and camera buttons are expected to do nothing: there is no pause
		// panel, and weapon 0 and camera 0 stay selected.
		Load("Fighter1");
		Assert.Equal(1E-05f, Time.timeScale);
		Click<GamePlayUIButtonManager>(b => b.PausedButton());
		Click<GamePlayUIButtonManager>(b => b.ChangeWeapon());
		Click<GamePlayUIButtonManager>(b => b.ChangeCamera());
		Frames(1);
		Assert.False(Active("PausedPanel"));
		Assert.Equal(0, Find<WeaponController>().CurrentWeapon);
		Assert.True(Find<FlightView>().Cameras[0].enabled);
		Assert.True(Active("btn_dialog"));

		// PlayButton closes the dialog and restores the time scale to 1.
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		Assert.False(Active("btn_dialog"));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void HudInPlay()
	{
		Load("Fighter3");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		// The radar is switched off by hand, so the last check in this block shows that a frame of
		// play turns it back on.
		Find<RadarSystem>().enabled = false;
		// One AddScore call counts one kill and adds its points, giving Kills 1 and Score 150. The
		// other labels hold Fighter3's starting values.
		Click<GameManager>(g => g.AddScore(150));
		Frames(1);
		Assert.Equal("Kills 1", Text("lbl_kills"));
		Assert.Equal("Score 150", Text("lbl_score"));
		Assert.Equal("Base :2", Text("lbl_base"));
		Assert.Equal("ARMOR 100", Text("lbl_playerArmor"));
		Assert.Equal("300", Text("lbl_noOfBullets"));
		Assert.Equal("Red Point :0", Text("lbl_redPoint"));
		Assert.Equal("GunIcon", GameObject.Find("image_weapon").GetComponent<Image>().sprite.name);
		Assert.True(Find<RadarSystem>().enabled);

		// With no ammo and a reload progress of 0.25, the bullet label is expected to read
		// Reloading75% after two frames, in place of the bullet count.
		WeaponLauncher gun = Find<WeaponController>().WeaponLists[0];
		gun.Ammo = 0;
		gun.ReloadingProcess = 0.25f;
		Frames(2);
		Assert.Equal("Reloading75%", Text("lbl_noOfBullets"));

		// Touch sends a trigger exit on PlayArea for the player's collider, and that exit is what
		// brings up the out-of-boundary label.
		Assert.False(Active("lbl_outofBoundary"));
		Touch("PlayArea", false);
		Frames(1);
		Assert.True(Active("lbl_outofBoundary"));
	}

	[Fact]
	public void WeaponAndCameraSwitch()
	{
		Load("Fighter1");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		Image icon = GameObject.Find("image_weapon").GetComponent<Image>();
		// ChangeWeapon toggles between weapon 0 and weapon 1. The Image is fetched once, so its
		// sprite must switch in place between GunIcon and RocketIcon.
		Click<GamePlayUIButtonManager>(b => b.ChangeWeapon());
		Assert.Equal(1, Find<WeaponController>().CurrentWeapon);
		Assert.Equal("RocketIcon", icon.sprite.name);
		Click<GamePlayUIButtonManager>(b => b.ChangeWeapon());
		Assert.Equal(0, Find<WeaponController>().CurrentWeapon);
		Assert.Equal("GunIcon", icon.sprite.name);

		// The camera array is read once. Each ChangeCamera click flips which of the two cameras is
		// enabled.
		Camera[] cameras = Find<FlightView>().Cameras;
		Click<GamePlayUIButtonManager>(b => b.ChangeCamera());
		Assert.Equal(new[] { false, true }, cameras.Select(c => c.enabled));
		Click<GamePlayUIButtonManager>(b => b.ChangeCamera());
		Assert.Equal(new[] { true, false }, cameras.Select(c => c.enabled));
	}

	[Fact]
	public void PauseAndResume()
	{
		// With Plane_Selected at 2, the pause screen is expected to show PreviewPlane_2 and hide
		// PreviewPlane_1.
		PlayerPrefs.SetInt("Plane_Selected", 2);
		Load("Fighter1");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		// Escape is pressed before the two frames run. Afterwards the game is paused: time scale
		// 0, radar and player control off, and HZInterstitialAd.Shown at 1.
		Engine.Press(KeyCode.Escape);
		Frames(2);
		Assert.True(Active("PausedPanel"));
		Assert.False(Active("GamePlayPanel"));
		Assert.Equal(0f, Time.timeScale);
		Assert.False(Find<RadarSystem>().enabled);
		Assert.False(Find<PlayerController>().Active);
		Assert.True(Active("PreviewPlane_2"));
		Assert.False(Active("PreviewPlane_1"));
		Assert.Equal(1, HZInterstitialAd.Shown);

		Click<GamePlayUIButtonManager>(b => b.Resume());
		Frames(1);
		Assert.False(Active("PausedPanel"));
		Assert.True(Active("GamePlayPanel"));
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Find<RadarSystem>().enabled);
		Assert.True(Find<PlayerController>().Active);

		// Pausing again with the button shows the panel but leaves the Heyzap count at 1.
		Click<GamePlayUIButtonManager>(b => b.PausedButton());
		Frames(1);
		Assert.True(Active("PausedPanel"));
		Assert.Equal(1, HZInterstitialAd.Shown);
	}

	[Fact]
	public void OutOfBounds()
	{
		Load("Fighter1");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		// 120 frames outside the play area bring Timer_csharp.seconds below 10. Re-entering puts
		// it back at exactly 10.
		Touch("PlayArea", false);
		Frames(120);
		Assert.True(Timer_csharp.seconds < 10);
		Touch("PlayArea", true);
		Frames(1);
		Assert.Equal(10f, Timer_csharp.seconds);

		// After a fresh exit, GameUI.Mode is still 0 after 480 frames and has become 1 by 600.
		Touch("PlayArea", false);
		Frames(480);
		Assert.Equal(0, Find<GameUI>().Mode);
		Frames(120);
		Assert.Equal(1, Find<GameUI>().Mode);
	}

	[Fact]
	public void GameOver()
	{
		// The pause and resume clicks come before GameOver on purpose, as part of the path under
		// test. The panel appears between 50 and 70 frames after GameOver. By 190 frames the 250
		// just earned has been added to the saved 1000, and one Google ad has been shown.
		PlayerPrefs.SetInt("Score", 1000);
		Load("Fighter3");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		Click<GamePlayUIButtonManager>(b => b.PausedButton());
		Click<GamePlayUIButtonManager>(b => b.Resume());
		Click<GameManager>(g => g.AddScore(250));
		Click<GameManager>(g => g.GameOver());
		Frames(50);
		Assert.False(Active("GameOverPanel"));
		Frames(20);
		Assert.True(Active("GameOverPanel"));
		Assert.False(Active("GamePlayPanel"));
		Frames(120);
		Assert.Equal(1250, PlayerPrefs.GetInt("Score"));
		Assert.Equal("eArning :1250", Text("lbl_gameOverEaring"));
		Assert.Equal(1, GoogleMobileAdsDemoScript.Shown);
	}

	[Fact]
	public void MissionComplete()
	{
		PlayerPrefs.SetInt("Score", 1000);
		Load("Fighter1");
		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		Click<GameManager>(g => g.AddScore(100));
		// RedPoint1 is entered twice, once through Touch and once directly, and Mode stays 0. A
		// repeat on the same point must therefore not count toward level 0's two points. RedPoint2
		// then brings Mode to 3.
		GameObject first = GameObject.Find("RedPoint1");
		Touch("RedPoint1", true);
		Engine.Trigger(first, Find<PlayerController>().GetComponent<Collider>(), true);
		Frames(1);
		Assert.Equal(0, Find<GameUI>().Mode);
		Touch("RedPoint2", true);
		Frames(1);
		Assert.Equal(3, Find<GameUI>().Mode);
		// After 90 frames the panel is up and the score is 1000 saved + 100 earned + 500 level-0
		// bonus = 1600. One Unity Ads video has been shown and time is stopped.
		Frames(90);
		Assert.True(Active("MissionCompletePanel"));
		Assert.Equal(1600, PlayerPrefs.GetInt("Score"));
		Assert.Equal("eArning :1600", Text("lbl_missionCompleteEaring"));
		Assert.Equal(1, Advertisement.Shown);
		Assert.Equal(0f, Time.timeScale);
		// Sixty more frames leave the score at 1600, so the reward is paid only once.
		Frames(60);
		Assert.Equal(1600, PlayerPrefs.GetInt("Score"));
	}

	[Fact]
	public void NextRestartAndMainMenu()
	{
		// With SelectLevel unset, NextButton from Fighter1 is expected to store SelectLevel 1,
		// unlock Level2 and load Fighter2.
		Load("Fighter1");
		Click<GamePlayUIButtonManager>(b => b.NextButton());
		Assert.Equal(1, PlayerPrefs.GetInt("SelectLevel"));
		Assert.Equal(1, PlayerPrefs.GetInt("Level2"));
		Assert.Equal("Fighter2", Application.loadedLevelName);

		Click<GamePlayUIButtonManager>(b => b.PlayButton());
		// GameRestart reloads the same scene, which brings back the start dialog and the 1E-05
		// time scale.
		Click<GamePlayUIButtonManager>(b => b.GameRestart());
		Frames(1);
		Assert.Equal("Fighter2", Application.loadedLevelName);
		Assert.True(Active("btn_dialog"));
		Assert.Equal(1E-05f, Time.timeScale);
		Click<GamePlayUIButtonManager>(b => b.MainMenu());
		Assert.Equal("Mainmenu", Application.loadedLevelName);
	}

	[Fact]
	public void AddScoreCountsAKill()
	{
		// No PlayButton click comes first: AddScore is still expected to add the points and one
		// kill for each call.
		Load("Fighter3");
		Click<GameManager>(g => g.AddScore(100));
		Click<GameManager>(g => g.AddScore(50));
		Assert.Equal(150, Find<GameManager>().Score);
		Assert.Equal(2, Find<GameManager>().Killed);
	}

	[Fact]
	public void CockpitIndicator()
	{
		// GUI.Calls holds the draw calls of the latest frame, in order, and the crosshair comes
		// first. Its position 608, 328 is the stub screen's centre, 640, 360, less half of the
		// 64-pixel size. The first enemy marker is centred the same way for 32 pixels: 640 - 16,
		// 360 - 16.
		Load("Fighter1");
		Assert.Equal("Crosshair", GUI.Calls[0].Image.name);
		Assert.Equal(new Rect(608, 328, 64, 64), GUI.Calls[0].Position);
		Assert.Equal(Color.green, GUI.Calls[0].Color);
		Assert.Equal(new[] { new Rect(624, 344, 32, 32), new Rect(874, 219, 32, 32) },
			GUI.Calls.Where(c => c.Image && c.Image.name == "EnemyMarker").Select(c => c.Position));
		GUICall horizon = GUI.Calls.Single(c => c.Image && c.Image.name == "Horizon");
		// The horizon and the pitch ladder are both rotated 30 degrees, compared to three
		// decimals. The ladder's texture y offset is expected to be 2.5, and the speed label is
		// drawn without rotation.
		Assert.Equal(30f, horizon.Angle, 3);
		GUICall ladder = GUI.Calls.Single(c => c.Kind == "DrawTextureWithTexCoords");
		Assert.Equal(2.5f, ladder.TexCoords.y);
		Assert.Equal(30f, ladder.Angle, 3);
		GUICall speed = GUI.Calls.Single(c => c.Kind == "Label");
		Assert.Equal("120", speed.Text);
		Assert.Equal(0f, speed.Angle);

		ModernIndicator indicator = Find<ModernIndicator>();
		// In Third mode, or in Cockpit mode with Show off, the indicator is expected to draw
		// nothing in the next frame.
		indicator.Mode = NavMode.Third;
		Frames(1);
		Assert.Empty(GUI.Calls);
		indicator.Mode = NavMode.Cockpit;
		indicator.Show = false;
		Frames(1);
		Assert.Empty(GUI.Calls);
	}

	[Fact]
	public void ChosenPlane()
	{
		// Selection 0 shows all three planes with their selected and camera objects. Selection i,
		// from 1 to 3, shows only the objects numbered i; for example, 2 shows Plane_2 and hides
		// Plane_1 and Plane_3.
		string[] names = { "SelectedPlane_", "Plane_", "CameraPlane_" };
		for (int selected = 0; selected <= 3; selected++)
		{
			PlayerPrefs.SetInt("Plane_Selected", selected);
			Load("Fighter1");
			for (int i = 1; i <= 3; i++)
				foreach (string name in names)
					Assert.Equal(selected == 0 || selected == i, Active(name + i));
		}
	}

	[Fact]
	public void CoinVideo()
	{
		// A finished video adds 200 to the saved 100 and sets Swat to 1. It also shows Success,
		// which is still up after 170 frames and gone after 180.
		PlayerPrefs.SetInt("Score", 100);
		Load("Plane_Selector");
		Click<ShowAdd>(s => s.WatchVideoAd());
		Assert.Equal(300, PlayerPrefs.GetInt("Score"));
		Assert.True(Active("Success"));
		Frames(170);
		Assert.True(Active("Success"));
		Frames(10);
		Assert.False(Active("Success"));

		Assert.Equal(1, PlayerPrefs.GetInt("Swat"));
		PlayerPrefs.SetInt("Swat", 0);
		// A skipped video leaves both Score and Swat unchanged and shows FailPopUp, which is gone
		// within 180 frames.
		Advertisement.Result = ShowResult.Skipped;
		Click<ShowAdd>(s => s.WatchVideoAd());
		Assert.Equal(300, PlayerPrefs.GetInt("Score"));
		Assert.Equal(0, PlayerPrefs.GetInt("Swat"));
		Assert.True(Active("FailPopUp"));
		Frames(180);
		Assert.False(Active("FailPopUp"));

		// When ads are not initialized, the popup appears at once. Advertisement.Shown stays at 2,
		// from the two earlier tries.
		Advertisement.Initialized = false;
		Click<ShowAdd>(s => s.WatchVideoAd());
		Assert.True(Active("FailPopUp"));
		Assert.Equal(2, Advertisement.Shown);
	}

	[Fact]
	public void SkinUnlocks()
	{
		// A finished video in the Swat panel saves Swat as 1 and hides both the buy button and the
		// watch button.
		Load("Plane_Selector");
		Click<extrascript>(e => e.swat());
		Assert.True(Active("SwatPanel"));
		Assert.True(Active("btn_Swat"));
		Click<WatchVedioOpenGirl>(w => w.WatchVideoAd());
		Assert.Equal(1, PlayerPrefs.GetInt("Swat"));
		Assert.False(Active("btn_Swat"));
		Assert.False(Active("btn_WatchVideoSwat"));

		// With its lock overlay turned off by hand, Shadow opens its panel without btn_Shadow.
		GameObject.Find("btn_F16(Shadow)_LOCK").SetActive(false);
		Click<extrascript>(e => e.Shadow());
		Assert.True(Active("ShadowPanel"));
		Assert.False(Active("btn_Shadow"));

		PlayerPrefs.SetInt("Swat", 0);
		Load("Plane_Selector");
		// After a reload with Swat at 0 and videos skipped, no skin unlocks. The skipped Shadow
		// video hides only its watch button, and closes then hides btn_Shadow.
		Advertisement.Result = ShowResult.Skipped;
		Click<extrascript>(e => e.swat());
		Click<WatchVedioOpenGirl>(w => w.WatchVideoAd());
		Assert.Equal(0, PlayerPrefs.GetInt("Swat"));
		Click<extrascript>(e => e.Shadow());
		Assert.True(Active("btn_Shadow"));
		Click<WatchOther>(w => w.WatchVideoAd());
		Assert.Equal(0, PlayerPrefs.GetInt("Shadow"));
		Assert.True(Active("btn_Shadow"));
		Assert.False(Active("btn_WatchVideoShadow"));
		Click<WatchOther>(w => w.closes());
		Assert.False(Active("btn_Shadow"));
	}

	[Fact]
	public void RateUs()
	{
		// The counter is static, so it is zeroed before the load. Counting the menu's appearance
		// at load as 1, the popup is expected on the 4th and 7th appearances, that is, after every
		// three returns from Settings.
		RateUs_Script.counterRate = 0;
		Load("Mainmenu");
		for (int enable = 2; enable <= 4; enable++)
		{
			Assert.False(Active("RateUsPopup"));
			Click<Mainmeu>(m => m.Setting());
			Click<Mainmeu>(m => m.Back());
		}
		Assert.True(Active("RateUsPopup"));
		// RateMe closes the popup and opens a store page, and the popup still comes back three
		// returns later.
		Click<RateUs_Script>(r => r.RateMe());
		Assert.False(Active("RateUsPopup"));
		Assert.Contains("details?id=com.example.app", Application.LastURL);
		for (int enable = 5; enable <= 7; enable++)
		{
			Click<Mainmeu>(m => m.Setting());
			Click<Mainmeu>(m => m.Back());
		}
		Assert.True(Active("RateUsPopup"));
		Click<RateUs_Script>(r => r.Later());
		Assert.False(Active("RateUsPopup"));
	}

	[Fact]
	public void SmallUiScripts()
	{
		// disable_auto turns its object off on the 120th frame after it is added. It turns the
		// object off again within 120 frames of being re-enabled.
		Load("Empty");
		GameObject toast = new GameObject("Toast");
		toast.AddComponent<disable_auto>();
		Frames(119);
		Assert.True(toast.activeSelf);
		Frames(1);
		Assert.False(toast.activeSelf);
		toast.SetActive(true);
		Frames(120);
		Assert.False(toast.activeSelf);

		GameObject target = new GameObject("Target");
		target.SetActive(false);
		GameObject holder = new GameObject("Holder");
		holder.SetActive(false);
		// enableon acts when its holder is switched on. It is therefore added while the holder is
		// inactive, and turning the holder on is what turns the target on.
		holder.AddComponent<enableon>().obj = target;
		holder.SetActive(true);
		Assert.True(target.activeSelf);

		GameObject panel = new GameObject("Panel");
		// Disabling the panel is expected to switch off the target given as RespectiveBtn.
		panel.AddComponent<OnDisableBtn>().RespectiveBtn = target;
		panel.SetActive(false);
		Assert.False(target.activeSelf);

		// A false result means the screen centre is not a valid raycast hit on this graphic.
		Assert.False(panel.AddComponent<GraphicIgnoreRaycast>().IsRaycastLocationValid(new Vector2(640, 360), null));
	}

	[Fact]
	public void PlanesBringTheirRequiredComponents()
	{
		Load("Empty");
		// Adding Plane_AI or Plane_Player is expected to bring AIController or PlayerManager along
		// on the same object.
		Assert.NotNull(new GameObject("Enemy").AddComponent<Plane_AI>().GetComponent<AIController>());
		Assert.NotNull(new GameObject("Player").AddComponent<Plane_Player>().GetComponent<PlayerManager>());
	}
}
