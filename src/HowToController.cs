using UnityEngine;

/// <summary>
/// How-to screens: one tab shown at a time. Opened from the options the player pages through the
/// tabs and goes Back; opened before a level it shows one tab with Play.
/// </summary>
public class HowToController : BaseGameStateController
{
	public PlayerStats Settings;
	public GameStateController StateController;
	
	// one child per tab, in order
	public Transform[] Tabs;
	
	public string BackButtonText = string.Empty;
	public Rect BackButtonRect = Constants.kDefaultButtonRect;
	public string PlayButtonText = string.Empty;
	public Rect PlayButtonRect = Constants.kDefaultButtonRect;
	public string PreviousButtonText = string.Empty;
	public Rect PreviousButtonRect = Constants.kDefaultButtonRect;
	public string NextButtonText = string.Empty;
	public Rect NextButtonRect = Constants.kDefaultButtonRect;
	
	private int TabIndex;
	private bool BackButtonVisible = true;
	private bool PlayButtonVisible;
	
	void Start()
	{
		transform.GetComponentInChildren<Camera>().aspect = 1.5f;
		
		BackButtonRect = Helpers.UIScaleRect(BackButtonRect);
		PlayButtonRect = Helpers.UIScaleRect(PlayButtonRect);
		PreviousButtonRect = Helpers.UIScaleRect(PreviousButtonRect);
		NextButtonRect = Helpers.UIScaleRect(NextButtonRect);
	}
	
	public override void OnGameStateGotFocus(GameStateArgs args)
	{
		HowToControllerArgs howToArgs = (args as HowToControllerArgs) ?? new HowToControllerArgs();
		TabIndex = howToArgs.TabIndex;
		BackButtonVisible = howToArgs.BackButtonVisible;
		PlayButtonVisible = howToArgs.PlayButtonVisible;
		ShowTab();
	}
	
	void ShowTab()
	{
		for (int i = 0; i < Tabs.Length; i++)
		{
			Tabs[i].gameObject.SetActiveRecursively(i == TabIndex);
		}
	}
	
	void OnGUI()
	{
		GUI.skin = Settings.DefaultGUISkin;
		
		if (BackButtonVisible && GUI.Button(BackButtonRect, BackButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PopState();
		}
		else if (PlayButtonVisible && GUI.Button(PlayButtonRect, PlayButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PushState(GameState.Gameplay, true);
		}
		// paging is for the player who opened the tutorials from the options
		else if (BackButtonVisible && TabIndex > 0 && GUI.Button(PreviousButtonRect, PreviousButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			TabIndex--;
			ShowTab();
		}
		else if (BackButtonVisible && TabIndex < Constants.kHowToScreenCount - 1 && GUI.Button(NextButtonRect, NextButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			TabIndex++;
			ShowTab();
		}
	}
}
