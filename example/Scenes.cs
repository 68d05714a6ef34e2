using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the engine's scene files hold: the handler of SceneManager.sceneLoaded builds each scene's
/// objects and wires their public fields. No art: blank textures and sprites stand in for it.
/// </summary>
public static class Scenes
{
	public static void Build (string scene) {
		if (scene == "Mainmenu") {
			Mainmenu ();
		} else if (scene == "Plane_Selector") {
			PlaneSelector ();
		} else if (scene.StartsWith ("Fighter") && int.TryParse (scene.Substring (7), out int level) && level >= 1 && level <= 12) {
			Fighter (level);
		}
	}

	static void Mainmenu () {
		Add<GoogleMobileAdsDemoScript> ("Admob");
		Mainmeu menu = Add<Mainmeu> ("Mainmeu");
		menu.menuObject = Label ("MenuPanel", "MENU: Play / Setting / MoreGames / ShareGames");
		menu.menuObject.AddComponent<RateUs_Script> ().gos_RateUs = Label ("RateUsPopup", "Rate us? RateMe / Later", false);
		menu.settingObject = Label ("SettingPanel", "SETTINGS: Tilt / Touch / Controls / Back");
		menu.selectedControlsObject = Label ("ControlsPanel", "CONTROLS: ResetControls / Back");
		menu.resetTiltSlider = Add<Slider> ("TiltSlider");
		menu.resetTouchSlider = Add<Slider> ("TouchSlider");
		menu.PlanesSpawner = Obj ("PlanesSpawner");
		menu.lbl_earning = Label ("lbl_earning", "");
	}

	static void PlaneSelector () {
		Add<GoogleMobileAdsDemoScript> ("Admob");
		LevelSelection_Script levels = Add<LevelSelection_Script> ("LevelSelection");
		levels.UnLockedButton = new GameObject[11];
		levels.LockedButton = new GameObject[11];
		for (int i = 0; i < 11; i++) {
			levels.UnLockedButton[i] = Label ("btn_Level" + (i + 2), "Level " + (i + 2));
			levels.LockedButton[i] = Label ("btn_Level" + (i + 2) + "_LOCK", "Level " + (i + 2) + " locked");
		}
		extrascript extra = Add<extrascript> ("extrascript");
		extra.swating = Label ("SwatPanel", "SWAT SKIN", false);
		WatchVedioOpenGirl swat = extra.swating.AddComponent<WatchVedioOpenGirl> ();
		swat.WatchVedio_Button = Label ("btn_WatchVideoSwat", "Watch a video for Swat");
		swat.Swat_btn = Label ("btn_Swat", "Swat: closes", false);
		extra.Shodow = Label ("ShadowPanel", "SHADOW SKIN", false);
		WatchOther shadow = extra.Shodow.AddComponent<WatchOther> ();
		shadow.WatchVedio_Button = Label ("btn_WatchVideoShadow", "Watch a video for Shadow");
		shadow.Shadow_btn = Label ("btn_Shadow", "Shadow: closes", false);
		Label ("btn_F16(Swat)_LOCK", "F16 Swat locked");
		Label ("btn_F16(Shadow)_LOCK", "F16 Shadow locked");
		ShowAdd coins = Add<ShowAdd> ("ShowAdd");
		coins.FailPopUp = Label ("FailPopUp", "No video, try later", false);
		coins.Success = Label ("Success", "+200 coins", false);
	}

	static void Fighter (int level) {
		Add<GoogleMobileAdsDemoScript> ("Admob");
		Add<GameManager> ("GameManager");
		GameUI ui = Add<GameUI> ("GameUI");
		ui.lbl_redPoint = Label ("lbl_redPoint", "");
		ui.btn_dialog = Label ("btn_dialog", "Level " + level + ": PlayButton");
		ui.weapon_Icons = new Sprite[] { new Sprite { name = "GunIcon" }, new Sprite { name = "RocketIcon" } };
		ui.image_weapon = Add<Image> ("image_weapon").gameObject;
		ui.lbl_kills = Label ("lbl_kills", "");
		ui.lbl_score = Label ("lbl_score", "");
		ui.lbl_base = Label ("lbl_base", "");
		ui.lbl_noOfBullets = Label ("lbl_noOfBullets", "");
		ui.lbl_playerArmor = Label ("lbl_playerArmor", "");
		ui.lbl_gameOverEaring = Label ("lbl_gameOverEaring", "");
		ui.lbl_missionCompleteEaring = Label ("lbl_missionCompleteEaring", "");
		ui.lbl_outofBoundary = Label ("lbl_outofBoundary", "Out of boundary!", false);
		ui.gameOver = Label ("GameOverPanel", "GAME OVER: GameRestart / MainMenu", false);
		ui.missionComplete = Label ("MissionCompletePanel", "MISSION COMPLETE: NextButton / MainMenu", false);
		ui.Paused = Label ("PausedPanel", "PAUSED: Resume / GameRestart / MainMenu", false);
		ui.gamePlay = Label ("GamePlayPanel", "PausedButton / ChangeWeapon / ChangeCamera");
		ui.endGamePlay = Obj ("EndGamePlay", false);
		ui.planes = new GameObject[] { Obj ("PreviewPlane_1"), Obj ("PreviewPlane_2"), Obj ("PreviewPlane_3") };
		Add<GamePlayUIButtonManager> ("GamePlayUIButtonManager");
		Add<Timer_csharp> ("Timer");

		GameObject player = Obj ("Player");
		player.transform.position = new Vector3 (0, 250, 0);
		player.transform.rotation = Quaternion.Euler (0, 0, 30);
		player.AddComponent<Plane_Player> ();
		player.AddComponent<PlayerController> ();
		player.AddComponent<WeaponController> ().WeaponLists = new WeaponLauncher[] { Weapon ("Gun", 300, false), Weapon ("Rocket", 0, true) };
		player.AddComponent<DamageManager> ();
		player.AddComponent<RadarSystem> ();
		player.AddComponent<FlightSystem> ();
		player.AddComponent<Rigidbody> ().velocity = new Vector3 (0, 0, 120);
		player.AddComponent<Collider> ();
		ModernIndicator indicator = player.AddComponent<ModernIndicator> ();
		indicator.Mode = NavMode.Cockpit;
		indicator.Crosshair_in = Blank ("Crosshair", 64, 64);
		indicator.NavTexture = Blank ("EnemyMarker", 32, 32);
		indicator.HlineTexture = Blank ("Horizon", 512, 8);
		indicator.HlineStepTexture = Blank ("PitchLadder", 256, 64);
		Camera chase = Add<Camera> ("ChaseCamera");
		chase.transform.position = new Vector3 (0, 20, -50);
		Add<FlightView> ("FlightView").Cameras = new Camera[] { Add<Camera> ("CockpitCamera"), chase };

		Add<GamePlay_SelectedPlane> ("GamePlay_SelectedPlane").Planes = new GameObject[] { Obj ("SelectedPlane_1"), Obj ("SelectedPlane_2"), Obj ("SelectedPlane_3") };
		Plane_SelectedScript selected = Add<Plane_SelectedScript> ("Plane_SelectedScript");
		selected.planes = new GameObject[] { Obj ("Plane_1"), Obj ("Plane_2"), Obj ("Plane_3") };
		selected.CameraPlanes = new GameObject[] { Obj ("CameraPlane_1"), Obj ("CameraPlane_2"), Obj ("CameraPlane_3") };

		Add<Plane_AI> ("Enemy1").transform.position = new Vector3 (0, 0, 100);
		Add<Plane_AI> ("Enemy2").transform.position = new Vector3 (100, 50, 200);
		Add<Plane_AI> ("Enemy3").transform.position = new Vector3 (0, 0, -100);
		int redPoints = level == 1 ? 2 : level == 2 ? 5 : 0;
		for (int i = 1; i <= redPoints; i++) {
			Add<WavePointsTrigger> ("RedPoint" + i).gameObject.AddComponent<Collider> ();
		}
		for (int i = 1; level >= 3 && i <= 2; i++) {
			Add<Envoriment_Enable> ("Base" + i);
		}
		Add<Boundaries_Script> ("PlayArea").gameObject.AddComponent<Collider> ();
	}

	static GameObject Obj (string name, bool active = true) {
		GameObject o = new GameObject (name);
		o.SetActive (active);
		return o;
	}

	static T Add<T> (string name) where T : Component {
		return Obj (name).AddComponent<T> ();
	}

	static GameObject Label (string name, string text, bool active = true) {
		GameObject o = Obj (name, active);
		o.AddComponent<Text> ().text = text;
		return o;
	}

	static WeaponLauncher Weapon (string name, int ammo, bool infinity) {
		WeaponLauncher weapon = Add<WeaponLauncher> (name);
		weapon.Ammo = ammo;
		weapon.InfinityAmmo = infinity;
		return weapon;
	}

	static Texture2D Blank (string name, int width, int height) {
		return new Texture2D (width, height) { name = name };
	}
}
