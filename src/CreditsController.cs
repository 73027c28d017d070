/*
 * Shows the credits. Start fixes the child camera to a 3:2 aspect and scales the Back rect once
 * from the 480-wide layout; in OnGUI, Back plays the click sound and pops the state stack.
 */
using UnityEngine;

/// <summary>
/// Credits screen with a Back button.
/// </summary>
public class CreditsController : BaseGameStateController
{
	public PlayerStats Settings;
	public GameStateController StateController;
	
	public string BackButtonText = string.Empty;
	public Rect BackButtonRect = Constants.kDefaultButtonRect;
	
	void Start()
	{
		transform.GetComponentInChildren<Camera>().aspect = 1.5f;
		BackButtonRect = Helpers.UIScaleRect(BackButtonRect);
	}
	
	void OnGUI()
	{
		GUI.skin = Settings.DefaultGUISkin;
		
		if (GUI.Button(BackButtonRect, BackButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			StateController.PopState();
		}
	}
}
