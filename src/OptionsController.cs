/*
 * Runs the options screen. Start scales every button rectangle to the UI scale, builds the button
 * styles and sets texture coordinates on the child quads. OnGameStateGotFocus, which Start also
 * calls, restores the music and sound icons from the saved settings and picks the game-mode label.
 * OnGUI draws the buttons on each GUI event: the toggles write straight to the shared PlayerStats
 * and its audio sources, and the other buttons push or pop states on the GameStateController.
 * Reset and mode changes go through ResetDialog, after its Type is set.
 */
using UnityEngine;

public class OptionsController : BaseGameStateController {
	
	public PlayerStats Settings;
	public GameStateController StateController;
	/// <summary>
	/// Candidate images at different sizes; Helpers.FindBestSizedImage picks one from each array
	/// for the normal and hover backgrounds of the text buttons.
	/// </summary>
	public Texture2D[] GameModeButtonNormals;
	public Texture2D[] GameModeButtonHovers;
	
	/// <summary>
	/// Icon pairs for the toggles: the On pair is used while the setting is on, and within a pair
	/// the first texture is the normal state and the second the hover state.
	/// </summary>
	public Texture2D MusicOn_OnTexture;
	public Texture2D MusicOn_OffTexture;
	
	public Texture2D MusicOff_OnTexture;
	public Texture2D MusicOff_OffTexture;

	public Texture2D SoundOn_OnTexture;
	public Texture2D SoundOn_OffTexture;

	public Texture2D SoundOff_OnTexture;
	public Texture2D SoundOff_OffTexture;
	
	public ResetController ResetDialog;
	
	#region GUI Iamge
	/// <summary>
	/// Label for the game-mode button; it is set on focus from PracticeModeButtonText or
	/// ChallengeModeButtonText.
	/// </summary>
	private string GameModeButtonText = string.Empty;
	public string PracticeModeButtonText = string.Empty;
	public string ChallengeModeButtonText = string.Empty;
	public Rect GameModeButtonRect = Constants.kDefaultButtonRect;
	public GUIStyle GameModeButtonStyle = new GUIStyle();
	
	public Rect GameModeButtonRectForAndroid = Constants.kDefaultButtonRect;
	public GUIStyle GameModeButtonStyleForAndroid = new GUIStyle();
	public string LeaderBoardButtonText = string.Empty;
	public Rect LeaderBoardButtonRect = Constants.kDefaultButtonRect;
	public string AchievementsButtonText = string.Empty;
	public Rect AchievementsButtonRect = Constants.kDefaultButtonRect;
	public string StoryButtonText = string.Empty;
	public Rect StoryButtonRect = Constants.kDefaultButtonRect;
	
	public Rect StoryButtonRectForAndroid = Constants.kDefaultButtonRect;
	
	public GUIStyle StoryButtonStyleForAndroid = new GUIStyle();

	public string BuyRestoreButtonText = string.Empty;
	public Rect BuyRestoreButtonRect = Constants.kDefaultButtonRect;
	
	public string CreditsButtonText = string.Empty;
	public Rect CreditsButtonRect = Constants.kDefaultButtonRect;
	
	public Rect CreditsButtonRectForAndroid = Constants.kDefaultButtonRect;
	
	public GUIStyle CreditButtonStyleForAndroid = new GUIStyle();
	
	public Rect MusicButtonRect = Constants.kDefaultButtonRect;
	/// <summary>
	/// Kept private and built in code, since its backgrounds are swapped at run time to show the
	/// current music setting; the sound style works the same way.
	/// </summary>
	private GUIStyle MusicButtonStyle = new GUIStyle();
	
	public Rect SoundButtonRect = Constants.kDefaultButtonRect;
	private GUIStyle SoundButtonStyle = new GUIStyle();

	public Rect TrophyButtonRect = Constants.kDefaultButtonRect;
	public GUIStyle TrophyButtonStyle = new GUIStyle();
	
	public Rect ResetButtonRect = Constants.kDefaultButtonRect;
	public GUIStyle ResetButtonStyle = new GUIStyle();
	
	public Rect HowToPlayButtonRect = Constants.kDefaultButtonRect;
	public GUIStyle HowToPlayButtonStyle = new GUIStyle();
	
	public Rect BackButtonRect = Constants.kDefaultButtonRect;
	public GUIStyle BackButtonStyle = new GUIStyle();
	
	public Rect LogoButtonRect = Constants.kDefaultButtonRect;
	
	public string GodModeButtonText = string.Empty;
	public Rect GodModeButtonRect = Constants.kDefaultButtonRect;
	#endregion
	
	#region Unity Functions
	// Use this for initialization
	void Start () {
		Camera c = transform.GetComponentInChildren<Camera>();
		c.aspect = 1.5f;
		
		// Rects are set in the inspector at base scale and converted once here; scaling them again
		// would enlarge them a second time.
		GameModeButtonRect = Helpers.UIScaleRect(GameModeButtonRect);
		GameModeButtonRectForAndroid = Helpers.UIScaleRect(GameModeButtonRectForAndroid);
		
		AchievementsButtonRect = Helpers.UIScaleRect(AchievementsButtonRect);
		LeaderBoardButtonRect = Helpers.UIScaleRect(LeaderBoardButtonRect);
		
		StoryButtonRect = Helpers.UIScaleRect(StoryButtonRect);
		StoryButtonRectForAndroid = Helpers.UIScaleRect(StoryButtonRectForAndroid);
		
		BuyRestoreButtonRect = Helpers.UIScaleRect(BuyRestoreButtonRect);
		CreditsButtonRect = Helpers.UIScaleRect(CreditsButtonRect);
		
		CreditsButtonRectForAndroid = Helpers.UIScaleRect(CreditsButtonRectForAndroid);
		
		MusicButtonRect = Helpers.UIScaleRect(MusicButtonRect);
		SoundButtonRect = Helpers.UIScaleRect(SoundButtonRect);
		
		TrophyButtonRect = Helpers.UIScaleRect(TrophyButtonRect);
		ResetButtonRect = Helpers.UIScaleRect(ResetButtonRect);
		HowToPlayButtonRect = Helpers.UIScaleRect(HowToPlayButtonRect);
		BackButtonRect = Helpers.UIScaleRect(BackButtonRect);
		
		GodModeButtonRect = Helpers.UIScaleRect(GodModeButtonRect);
		
		GameModeButtonStyle.normal.background = Helpers.FindBestSizedImage(GameModeButtonNormals);
		GameModeButtonStyle.hover.background = Helpers.FindBestSizedImage(GameModeButtonHovers);
		// A UI scale of 1 or less uses the small font and anything larger the large one; the same
		// rule holds for each text style below.
		GameModeButtonStyle.font = Helpers.UIScale <= 1 ? Settings.FontSmall : Settings.FontLarge;
		
		GameModeButtonStyleForAndroid.normal.background = Helpers.FindBestSizedImage(GameModeButtonNormals);
		GameModeButtonStyleForAndroid.hover.background = Helpers.FindBestSizedImage(GameModeButtonHovers);
		GameModeButtonStyleForAndroid.font = Helpers.UIScale <= 1 ? Settings.FontSmall : Settings.FontLarge;
		
		StoryButtonStyleForAndroid.normal.background = Helpers.FindBestSizedImage(GameModeButtonNormals);
		StoryButtonStyleForAndroid.hover.background = Helpers.FindBestSizedImage(GameModeButtonHovers);
		StoryButtonStyleForAndroid.font = Helpers.UIScale <= 1 ? Settings.FontSmall : Settings.FontLarge;
		
		CreditButtonStyleForAndroid.normal.background = Helpers.FindBestSizedImage(GameModeButtonNormals);
		CreditButtonStyleForAndroid.hover.background = Helpers.FindBestSizedImage(GameModeButtonHovers);
		CreditButtonStyleForAndroid.font = Helpers.UIScale <= 1 ? Settings.FontSmall : Settings.FontLarge;
		
		// These buttons draw only their background image, with no text.
		MusicButtonStyle.imagePosition = ImagePosition.ImageOnly;
		SoundButtonStyle.imagePosition = ImagePosition.ImageOnly;
		HowToPlayButtonStyle.imagePosition = ImagePosition.ImageOnly;
		TrophyButtonStyle.imagePosition = ImagePosition.ImageOnly;
		ResetButtonStyle.imagePosition = ImagePosition.ImageOnly;
		
		Transform t = transform.FindChild("Title");
		// Each quad gets fixed texture coordinates for its four corners, which choose the part of
		// its texture it displays.
		t.GetComponent<MeshFilter>().mesh.uv = new Vector2[] { new Vector2(0.5f, 0.6660156f), new Vector2(0.9038086f, 0.6660156f), new Vector2(0.5f, 0.75f), new Vector2(0.9038086f, 0.75f) };

		t = transform.FindChild("GameCenter");
		t.GetComponent<MeshFilter>().mesh.uv = new Vector2[] { new Vector2(0.5f, 0.0625f), new Vector2(0.75f, 0.0625f), new Vector2(0.5f, 0.125f), new Vector2(0.75f, 0.125f) };

		t = transform.FindChild("GameMode");
		t.GetComponent<MeshFilter>().mesh.uv = new Vector2[] { new Vector2(0.75f, 0.0625f), new Vector2(1f, 0.0625f), new Vector2(0.75f, 0.125f), new Vector2(1f, 0.125f) };

		
		t = transform.FindChild("Logo");
		// The logo's coordinates are computed from the camera and the logo's collider, not fixed.
		t.GetComponent<MeshFilter>().mesh.uv = Helpers.FindBestLogoTexureUVs(c, t.collider);
		
		// Calling the focus handler here sets the icons and the mode label before the first OnGUI
		// runs.
		OnGameStateGotFocus(null);
	}
	#endregion
	
	#region BaseGUIController interface
	public override void OnGameStateGotFocus(GameStateArgs args) {
		// The reset dialog starts hidden and is shown again only through a pushed ResetDialog
		// state.
		ResetDialog.gameObject.SetActiveRecursively(false);
		
		if (Settings.MusicOn) {
			MusicButtonStyle.normal.background = MusicOn_OnTexture;
			MusicButtonStyle.hover.background = MusicOn_OffTexture;
		}
		else {
			MusicButtonStyle.normal.background = MusicOff_OnTexture;
			MusicButtonStyle.hover.background = MusicOff_OffTexture;
		}
		
		if (Settings.SoundOn) {
			SoundButtonStyle.normal.background = SoundOn_OnTexture;
			SoundButtonStyle.hover.background = SoundOn_OffTexture;
		}
		else {
			SoundButtonStyle.normal.background = SoundOff_OnTexture;
			SoundButtonStyle.hover.background = SoundOff_OffTexture;
		}
		
		// While practice play is active the label offers challenge mode; otherwise it offers
		// practice mode.
		GameModeButtonText = (Settings.GameModePracticePlay == true) ? ChallengeModeButtonText : PracticeModeButtonText;
		
		// The GameCenter and GameMode quads are hidden on each focus and on each enable; the null
		// checks let the screen work without those children.
		Transform t = transform.FindChild("GameCenter");
		if (t != null) {
			t.gameObject.SetActiveRecursively(false);
		}
		
		t = transform.FindChild("GameMode");
		if (t != null) {
			t.gameObject.SetActiveRecursively(false);
		}
	}
	
	/// <summary>
	/// Repeats the hiding done on focus, so the reset dialog and the two quads are also hidden
	/// whenever the object is reactivated.
	/// </summary>
	void OnEnable() {
		ResetDialog.gameObject.SetActiveRecursively(false);
		
		Transform t = transform.FindChild("GameCenter");
		if (t != null) {
			t.gameObject.SetActiveRecursively(false);
		}
		
		t = transform.FindChild("GameMode");
		if (t != null) {
			t.gameObject.SetActiveRecursively(false);
		}
	}
	#endregion
	
	#region GUI
	void OnGUI() {
		// Each button in this chain is tested only if no earlier one fired, so at most one of them
		// acts per GUI event.
		GUI.skin = Settings.DefaultGUISkin;

		if (GUI.Button(MusicButtonRect, string.Empty, MusicButtonStyle)) {
			// The flag is flipped and the music source muted to match; MusicOn then decides
			// whether playback starts or stops and which icon pair is shown.
			Settings.MusicOff = !Settings.MusicOff;
			Settings.musicAudioSource.mute = Settings.MusicOff;
			if (Settings.MusicOn) {
				Settings.musicAudioSource.Play();
				MusicButtonStyle.normal.background = MusicOn_OnTexture;
				MusicButtonStyle.hover.background = MusicOn_OffTexture;
			} else {
				Settings.musicAudioSource.Stop();
				MusicButtonStyle.normal.background = MusicOff_OnTexture;
				MusicButtonStyle.hover.background = MusicOff_OffTexture;
			}
		}
		else if (GUI.Button(SoundButtonRect, string.Empty, SoundButtonStyle)) {
			Settings.SoundOff = !Settings.SoundOff;
			Settings.soundAudioSource.mute = Settings.SoundOff;
			if (Settings.SoundOn) {
				// The click sound plays only when sound has just been turned on, so turning it off
				// is silent.
				Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
				SoundButtonStyle.normal.background = SoundOn_OnTexture;
				SoundButtonStyle.hover.background = SoundOn_OffTexture;
			} else {
				SoundButtonStyle.normal.background = SoundOff_OnTexture;
				SoundButtonStyle.hover.background = SoundOff_OffTexture;
			}
		}
		else if (GUI.Button(TrophyButtonRect, string.Empty, TrophyButtonStyle)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PushState(GameState.Families);
		}
		else if (GUI.Button(ResetButtonRect, string.Empty, ResetButtonStyle)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			// Type is set before the push so the dialog opens with the reset text.
			ResetDialog.Type = TextType.Reset;
			StateController.PushState(GameState.ResetDialog);
		}
		else if (GUI.Button(HowToPlayButtonRect, string.Empty, HowToPlayButtonStyle)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PushState(GameState.HowToPlay);
		}
		else if (GUI.Button(BackButtonRect, string.Empty, BackButtonStyle)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PopState();
		}
		else if (GUI.Button(LogoButtonRect, string.Empty, GUIStyle.none)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			Application.OpenURL(Constants.kJalteLixUrl);
		}
		
		// This chain is separate from the one above, so one of its buttons can act in the same
		// event as one from the first chain. The first test applies only in the editor: it marks
		// the game purchased and pushes the main menu with ResetGameForPurchase set.
		if (Application.isEditor && GUI.Button(GodModeButtonRect, GodModeButtonText)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			Settings.IsGamePurchased = true;
			MainmenuControllerArgs mca = new MainmenuControllerArgs();
			mca.ResetGameForPurchase = true;
			StateController.PushState(GameState.Mainmenu, true, mca);
		}
		else if (GUI.Button(GameModeButtonRectForAndroid, GameModeButtonText, GameModeButtonStyleForAndroid)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			// From practice play, a switch to challenge needs a purchase. If the game is bought,
			// the reset dialog confirms the change; if not, the store's purchase flow starts
			// instead. From challenge play, the dialog confirms the switch to practice.
			if (Settings.GameModePracticePlay == true) {
				if (Settings.IsGamePurchased) {
					ResetDialog.Type = TextType.ChallengeMode;
					StateController.PushState(GameState.ResetDialog);
				}
				else {
					StoreController.Instance.StartPurchasing();
				}
			}
			else {
				ResetDialog.Type = TextType.PracticeMode;
				StateController.PushState(GameState.ResetDialog);
			}
		}
		else if (GUI.Button(StoryButtonRectForAndroid, StoryButtonText)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PushState(GameState.Story);
		}
		else if (GUI.Button(CreditsButtonRectForAndroid, CreditsButtonText)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PushState(GameState.Credits);
		}
	}
	#endregion
}
