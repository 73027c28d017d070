/*
 * Main menu state: Start fixes the camera aspect and scales the authored button rectangles once,
 * and OnGameStateGotFocus applies any reset requested through MainmenuControllerArgs. OnGUI draws
 * the buttons, which play a click sound and push the level select or options state, or open the
 * Facebook page. Settings supplies the GUI skin, the sounds and the saved progress that the resets
 * act on.
 */
using UnityEngine;

public class MainmenuController : BaseGameStateController
{
    public PlayerStats Settings;
    public GameStateController StateController;
    public string PlayButtonText = string.Empty;
    public Rect PlayButtonRect = Constants.kDefaultButtonRect;

    public string OptionsButtonText = string.Empty;
    public Rect OptionsButtonRect = Constants.kDefaultButtonRect;

    public Rect GameCenterRect = Constants.kDefaultButtonRect;
    public GUIStyle GameCenterButtonStyle = new GUIStyle();

    public Rect FacebookButtonRect = Constants.kDefaultButtonRect;
    public GUIStyle FacebookButtonStyle = new GUIStyle();

    private void Start()
    {
        // Force the aspect ratio
        transform.GetComponentInChildren<Camera>().aspect = 1.5f;

        // Each rect is replaced once at start by its Helpers.UIScaleRect result, and OnGUI uses
        // the stored results.
        PlayButtonRect = Helpers.UIScaleRect(PlayButtonRect);
        OptionsButtonRect =  Helpers.UIScaleRect(OptionsButtonRect);
        GameCenterRect = Helpers.UIScaleRect(GameCenterRect);
        FacebookButtonRect = Helpers.UIScaleRect(FacebookButtonRect);
    }

    public override void OnGameStateGotFocus(GameStateArgs args)
    {
        // Explicit cast: null args pass through and skip the resets, while args of another
        // GameStateArgs type throw InvalidCastException.
        MainmenuControllerArgs mainMenuArgs = (MainmenuControllerArgs)args;
        if (mainMenuArgs != null)
        {
            // ResetGame takes precedence if both flags are set; the purchase reset also turns
            // practice mode off and saves prefs right after.
            if (mainMenuArgs.ResetGame)
            {
                Settings.ResetGame();
            }
            else if (mainMenuArgs.ResetGameForPurchase)
            {
                Settings.GameModePracticePlay = false;
                Settings.ResetGameForPurchase();
                Settings.storePlayerPrefs();
            }
        }
    }

    private void OnGUI()
    {
        GUI.skin = Settings.DefaultGUISkin;
        // The else-if chain acts on at most one button per GUI pass; the Facebook button uses its
        // own style and no text.
        if (GUI.Button(PlayButtonRect, PlayButtonText))
        {
            Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
            StateController.PushState(GameState.LevelSelect, false);
        }
        else if (GUI.Button(OptionsButtonRect, OptionsButtonText))
        {
            Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
            StateController.PushState(GameState.Options, false);
        }
        else if(GUI.Button(FacebookButtonRect, string.Empty, FacebookButtonStyle))
        {
            Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
            Application.OpenURL("http://www.facebook.com/examplegamepage");
        }
    }
}

/// <summary>
/// Focus arguments for the main menu; both reset flags default to false, so a plain instance resets
/// nothing.
/// </summary>
internal class MainmenuControllerArgs : GameStateArgs
{
    public bool ResetGame = false;
    public bool ResetGameForPurchase = false;
	
	public bool SkipSpecialCaseStateTransition = false;
}
