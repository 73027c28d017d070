using UnityEngine;

/// <summary>
/// In-game HUD: the turret's heading and angle (the PlayerController sets them every frame) and the
/// lives, a pause button, and while ProjectileScalingEnabled a button that steps the shot size
/// through small, normal and big.
/// </summary>
public class HUDController : BaseGameStateController
{
	public PlayerStats Settings;
	public GameObject PauseGO;
	
	public float Heading;
	public float Angle;
	
	public Rect PauseButtonRect = Constants.kDefaultButtonRect;
	public GUIStyle PauseButtonStyle = new GUIStyle();
	public Rect ProjectileScaleButtonRect = Constants.kDefaultButtonRect;
	// one style per ProjectileScale: small, normal, big
	public GUIStyle[] ProjectileScaleButtonStyles = new GUIStyle[] { new GUIStyle(), new GUIStyle(), new GUIStyle() };
	
	// GUIText children showing the values
	private GUIText HeadingText;
	private GUIText AngleText;
	private GUIText LivesText;
	
	void Start()
	{
		PauseButtonRect = Helpers.UIScaleRect(PauseButtonRect);
		ProjectileScaleButtonRect = Helpers.UIScaleRect(ProjectileScaleButtonRect);
		
		HeadingText = transform.FindChild("Heading").guiText;
		AngleText = transform.FindChild("Angle").guiText;
		LivesText = transform.FindChild("Lives").guiText;
	}
	
	void Update()
	{
		HeadingText.text = Mathf.RoundToInt(Heading).ToString();
		AngleText.text = Mathf.RoundToInt(Angle).ToString();
		LivesText.text = Settings.PlayerLives.ToString();
	}
	
	void OnGUI()
	{
		GUI.skin = Settings.DefaultGUISkin;
		
		if (GUI.Button(PauseButtonRect, string.Empty, PauseButtonStyle))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			// the pause menu pauses the game and hides this HUD when it is shown
			PauseGO.SetActiveRecursively(true);
		}
		else if (Settings.ProjectileScalingEnabled &&
		         GUI.Button(ProjectileScaleButtonRect, string.Empty, ProjectileScaleButtonStyles[Settings.ProjectileScale]))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			Settings.ProjectileScale = (Settings.ProjectileScale + 1) % 3;
		}
	}
}
