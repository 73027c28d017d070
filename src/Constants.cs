using UnityEngine;

/// <summary>
/// Values shared by the screens and the gameplay.
/// </summary>
public static class Constants
{
	// level slots 0-74; the gaps 21-29 and 61-69 hold no level
	public const int kMaxLevels = 75;
	public const int kNumMembersPerFamily = 5;
	public const int kHowToScreenCount = 3;
	
	// unscaled rect (480 wide design) given to buttons until the inspector sets their own
	public static readonly Rect kDefaultButtonRect = new Rect(0, 0, 120, 40);
	
	// objects past this distance have left the play area
	public static readonly Vector3 kMaxWorldBound = new Vector3(100.0f, 100.0f, 100.0f);
	
	// one-time hints shown by the ModalDialogController
	public const string kStartMessage = "Drag to aim, double tap to fire.\nBreak the blocks to open the cage!";
	public const string kStartPracticeMessage = "Practice: shots are counted, never lost.\nDrag to aim, double tap to fire.";
	public const string kDevilMessage = "Devils laugh off your shots\nand knock you down. Keep away!";
	public const string kPufferSizeChange = "Tap the size button\nto change your shot size.";
	public const string kLifebuoyMessage = "Shoot through the lifebuoy\nto win an extra life.";
	public const string kTurretChange = "Two heads now! Pinch to\nspread or close the barrels.";
	public const string kAngelMessage = "Hit an angel to win\ntwo extra lives.";
	public const string kCanisterMessage = "Break all blocks of a canister\nto open it.";
	
	public const string kJalteLixUrl = "http://www.example.com/";
	public const string kXnOUrl = "http://www.example.com/xno";
}
