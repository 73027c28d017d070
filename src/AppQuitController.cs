/*
 * Shows a skinned Quit button that plays the click sound and quits the application; Start first
 * fixes the child camera's aspect at 1.5 and scales the button rect once.
 */
using UnityEngine;

public class AppQuitController : MonoBehaviour
{
    public PlayerStats Settings;

    public Rect AppQuitRect = Constants.kDefaultButtonRect;

    void Start()
    {
        transform.GetComponentInChildren<Camera>().aspect = 1.5f;

        // Scale our UI rects according to fullscreen values
        AppQuitRect = Helpers.UIScaleRect(AppQuitRect);
    }

    void OnGUI()
    {
        GUI.skin = Settings.DefaultGUISkin;

        if (GUI.Button(AppQuitRect, "Quit"))
        {
            // Play the clicking sound
            Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);

            Application.Quit();
        }
    }
}
