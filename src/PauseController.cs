/*
 * Runs the pause menu. Enabling the object marks the game paused in PlayerStats and hides the HUD.
 * Disabling it clears the flag and shows the HUD again. OnGUI offers main menu, level restart,
 * options and resume.
 */
using UnityEngine;

public class PauseController : BaseGameStateController {
	
	public PlayerStats Settings;
	public GameStateController StateController;
	public GameObject HUDGO;
	
	#region GUI Iamge
	public string MainmenuButtonText = string.Empty;
	public Rect MainmenuButtonRect = Constants.kDefaultButtonRect;

	public string ResumeButtonText = string.Empty;
	public Rect ResumeButtonRect = Constants.kDefaultButtonRect;

	public string ResetLevelButtonText = string.Empty;
	public Rect ResetLevelButtonRect = Constants.kDefaultButtonRect;

	public string OptionsButtonText = string.Empty;
	public Rect OptionsButtonRect = Constants.kDefaultButtonRect;
	#endregion
	
	#region Unity Functions
	// Use this for initialization
	void Start () {
		Camera c = transform.GetComponentInChildren<Camera>();
		c.aspect = 1.5f;
		
		MainmenuButtonRect = Helpers.UIScaleRect(MainmenuButtonRect);
		ResumeButtonRect = Helpers.UIScaleRect(ResumeButtonRect);
		ResetLevelButtonRect = Helpers.UIScaleRect(ResetLevelButtonRect);
		OptionsButtonRect = Helpers.UIScaleRect(OptionsButtonRect);
	}
	
	void OnEnable() {
		// The null checks let enable and disable run without Settings or HUDGO assigned.
		if (Settings != null) {
			Settings.IsGamePaused = true;
		}
		
		if (HUDGO != null && Settings != null) {
			// The HUD is active exactly when the game is not paused, so it follows the flag set
			// just above.
			HUDGO.SetActiveRecursively(!Settings.IsGamePaused);
		}
	}

	void OnDisable() {
		if (Settings != null) {
			Settings.IsGamePaused = false;
		}
		
		if (HUDGO != null && Settings != null) {
			HUDGO.SetActiveRecursively(!Settings.IsGamePaused);
		}
	}
	#endregion
	
	#region GUI
	void OnGUI() {
		GUI.skin = Settings.DefaultGUISkin;

		if (GUI.Button(MainmenuButtonRect, MainmenuButtonText)) {
			if (Settings.MusicOn) {
				// Music is restarted or stopped to match the setting before leaving for the main
				// menu.
				Settings.musicAudioSource.Play();
			} else {
				Settings.musicAudioSource.Stop();
			}
			
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			// Leaving resets the selected level to the next unlocked one.
			Settings.PlayerLevel = Settings.NextUnlockedPlayerLevel;
			// force update on paste play
			StateController.PushState(GameState.Mainmenu, true);
		}
		else if (GUI.Button(ResetLevelButtonRect, ResetLevelButtonText)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			StateController.PushState(GameState.Gameplay, true);
		}
		else if (GUI.Button(OptionsButtonRect, OptionsButtonText)) {
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PushState(GameState.Options);
		}
		else if (GUI.Button(ResumeButtonRect, ResumeButtonText)) {
			// Deactivating the object runs OnDisable, which unpauses the game and brings the HUD
			// back.
			gameObject.SetActiveRecursively(false);
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
		}
	}
	#endregion
}
