// The scene as the Unity scene would hold it: the "Game" object (PlayerStats, GameStateController),
// the main camera, the scene screens, and the prefabs registered for Resources.Load. Inspector
// values (texts, rects, textures) are set here; every asset is a blank placeholder.
using UnityEngine;
using static Host.Build;

namespace Host
{
	public static class Scene
	{
		/// <summary>
		/// Load fills these three and hands them on to every screen it builds afterwards.
		/// </summary>
		public static GameObject Game;
		public static PlayerStats Settings;
		public static GameStateController States;

		/// <summary>Loads the scene afresh; PlayerPrefs are kept in prefsPath.</summary>
		public static void Load(string prefsPath)
		{
			// Everything from BeginLoad to the EndLoad at the end is one load, and the prefs path
			// is set before it starts.
			Engine.Reset();
			PlayerPrefs.Path = prefsPath;
			Engine.BeginLoad();

			Font small = new Font { name = "FontSmall", size = 16 };
			Font large = new Font { name = "FontLarge", size = 32 };

			// --- Game: settings, sound and the state stack ---
			Game = Obj("Game", null, Vector3.zero);
			AudioSource sound = Game.AddComponent<AudioSource>();
			// The second source loops.
			AudioSource music = Game.AddComponent<AudioSource>();
			music.loop = true;
			Settings = Game.AddComponent<PlayerStats>();
			Settings.ButtonClickedSound = Clip("ButtonClicked", 0.2f);
			Settings.TargetBreakSound = Clip("TargetBreak", 0.5f);
			Settings.CannonShotSound = Clip("CannonShot", 0.5f);
			Settings.MainMenuMusic = Clip("MainMenuMusic", 60f);
			Settings.DevilSound = Clip("DevilLaugh", 1f);
			Settings.AngelSound = Clip("AngelSing", 1f);
			Settings.FontSmall = small;
			Settings.FontLarge = large;
			Settings.FontSmallMaterial_Brown = Mat("FontSmall_Brown");
			Settings.FontLargeMaterial_Brown = Mat("FontLarge_Brown");
			Settings.FontSmallMaterial_White = Mat("FontSmall_White");
			Settings.FontLargeMaterial_White = Mat("FontLarge_White");
			// The two widths give Helpers.FindBestSizedImage a choice. It wants a quarter of the
			// screen width: on a 480 wide screen it wants 120 and picks the 128 image; on a 1024
			// wide screen it wants 256 and picks the 256 image.
			Settings.ButtonNormals = new Texture2D[] { Tex("Button_128", 128), Tex("Button_256", 256) };
			Settings.ButtonHovers = new Texture2D[] { Tex("ButtonHover_128", 128), Tex("ButtonHover_256", 256) };
			Settings.DefaultGUISkin = new GUISkin { name = "DefaultGUISkin" };
			// The controller is added after PlayerStats so it can be given the settings straight
			// away.
			States = Game.AddComponent<GameStateController>();
			States.Settings = Settings;
			Game.AddComponent<AppStoreBilling>();

			// With yaw 180 the camera at z 40 looks back toward the origin, pitched down by 10
			// degrees.
			GameObject mainCamera = Obj("Main Camera", null, new Vector3(0, 5, 40), "MainCamera");
			mainCamera.AddComponent<Camera>();
			mainCamera.AddComponent<AudioListener>();
			mainCamera.transform.rotation = Quaternion.Euler(10, 180, 0);

			// The screens are built last because each one's controller takes Settings and States.
			States.MainmenuGO = Mainmenu();
			States.AppQuitGO = AppQuit();
			States.ResetDialogGO = ResetDialog();
			Menus.Register();
			Gameplay.Build(States, Settings);

			Engine.EndLoad();
		}

		static GameObject MenuScreen(string name, Vector3 position)
		{
			GameObject go = Obj(name, null, position);
			Cam(go.transform, Vector3.zero);
			return go;
		}

		static GameObject Mainmenu()
		{
			// The menu screens sit far apart, at y 1000 and 1100, each with its own camera, and
			// start inactive.
			GameObject go = MenuScreen("Mainmenu", new Vector3(0, 1000, 0));
			go.active = false;
			MainmenuController m = go.AddComponent<MainmenuController>();
			m.Settings = Settings;
			m.StateController = States;
			m.PlayButtonText = "Play";
			// The rects are in the 480-wide design layout.
			m.PlayButtonRect = new Rect(180, 130, 120, 40);
			m.OptionsButtonText = "Options";
			m.OptionsButtonRect = new Rect(180, 180, 120, 40);
			m.FacebookButtonRect = new Rect(10, 270, 40, 40);
			m.FacebookButtonStyle = Style("Facebook");
			m.GameCenterRect = new Rect(430, 270, 40, 40);
			return go;
		}

		static GameObject AppQuit()
		{
			GameObject go = MenuScreen("AppQuit", new Vector3(0, 1100, 0));
			go.active = false;
			AppQuitController q = go.AddComponent<AppQuitController>();
			q.Settings = Settings;
			q.AppQuitRect = new Rect(180, 140, 120, 40);
			return go;
		}

		static GameObject ResetDialog()
		{
			// This screen has no camera. Its GUIText takes the position as viewport coordinates,
			// so the message sits centred, 60% of the way up.
			GameObject go = Obj("ResetDialog", null, new Vector3(0.5f, 0.6f, 0));
			go.active = false;
			go.AddComponent<GUIText>();
			ResetController r = go.AddComponent<ResetController>();
			r.Settings = Settings;
			r.StateController = States;
			// ResetController shows one of these four texts, chosen by its Type, when it gets
			// focus.
			r.ResetText = "Reset all your progress?";
			r.ResetTextForLevelSelect = "You have won this level. Reset your progress to play it again?";
			r.PracticeModeText = "Switch to practice mode?";
			r.ChallengeModeText = "Switch to challenge mode?";
			r.YesButtonText = "Yes";
			// Yes and No share the row at y 200.
			r.YesButtonRect = new Rect(120, 200, 100, 40);
			r.NoButtonText = "No";
			r.NoButtonRect = new Rect(260, 200, 100, 40);
			return go;
		}
	}
}
