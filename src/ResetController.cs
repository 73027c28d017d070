using UnityEngine;

/// <summary>
/// Confirm dialog for a game reset or a game mode switch. The caller sets Type before it pushes
/// GameState.ResetDialog; No returns to the caller.
/// </summary>
public class ResetController : BaseGameStateController
{
	public PlayerStats Settings;
	public GameStateController StateController;
	public TextType Type;
	
	public string ResetText = string.Empty;
	public string ResetTextForLevelSelect = string.Empty;
	public string PracticeModeText = string.Empty;
	public string ChallengeModeText = string.Empty;
	
	public string YesButtonText = string.Empty;
	public Rect YesButtonRect = Constants.kDefaultButtonRect;
	public string NoButtonText = string.Empty;
	public Rect NoButtonRect = Constants.kDefaultButtonRect;
	
	void Start()
	{
		YesButtonRect = Helpers.UIScaleRect(YesButtonRect);
		NoButtonRect = Helpers.UIScaleRect(NoButtonRect);
	}
	
	public override void OnGameStateGotFocus(GameStateArgs args)
	{
		switch (Type)
		{
			case TextType.Reset: guiText.text = ResetText; break;
			case TextType.ResetTextForLevelSelect: guiText.text = ResetTextForLevelSelect; break;
			case TextType.PracticeMode: guiText.text = PracticeModeText; break;
			case TextType.ChallengeMode: guiText.text = ChallengeModeText; break;
		}
	}
	
	void OnGUI()
	{
		GUI.skin = Settings.DefaultGUISkin;
		
		if (GUI.Button(YesButtonRect, YesButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			if (Type == TextType.Reset || Type == TextType.ResetTextForLevelSelect)
			{
				// the main menu does the reset when it gets focus
				MainmenuControllerArgs args = new MainmenuControllerArgs();
				args.ResetGame = true;
				StateController.PushState(GameState.Mainmenu, true, args);
			}
			else
			{
				// keep each mode's progress apart: save the one left, restore the one entered
				Settings.SaveDataForGameMode(Settings.GameModePracticePlay);
				Settings.GameModePracticePlay = !Settings.GameModePracticePlay;
				Settings.RestoreDataForGameMode(Settings.GameModePracticePlay);
				Settings.storePlayerPrefs();
				StateController.PushState(GameState.Mainmenu, true);
			}
		}
		else if (GUI.Button(NoButtonRect, NoButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PopState();
		}
	}
}
