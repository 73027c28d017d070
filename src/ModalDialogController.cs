/*
 * Shows a one-time hint panel when a level is first played. OnEnable picks the text and screen
 * position for a few levels, scales them for the UI and sizes the background to fit the text
 * measured with the chosen font. It deactivates the panel when there is no message. Update first
 * waits out an input lock, then counts down the display time, and hides the panel when that runs
 * out or when the player clicks or touches it.
 */
using UnityEngine;

public class ModalDialogController : BaseGameStateController {
	
	#region Vars
	/// <summary>
	/// Seconds the hint stays up after the input lock has run out.
	/// </summary>
	const float kLifeTime = 5;
	/// <summary>
	/// Seconds during which clicks and touches on the panel are ignored.
	/// </summary>
	const float kInputLockTime = 1;
	public PlayerStats Settings;
	
	float LifeTime;
	float InputLockTime;
	
	public Texture2D Background_512x192;
	public Texture2D Background_1024x192;
	#endregion
	
	#region Unity Functions
	void OnEnable() {
		LifeTime = kLifeTime;
		InputLockTime = kInputLockTime;
		
		// A hint is shown only when the current level's status is 1 and the level is one of the
		// cases below; otherwise the message is cleared and LifeTime zeroed, so the panel hides
		// further down.
		if (Settings.getLevelPlayedStatus(Settings.PlayerLevel) == 1) {
			switch (Settings.PlayerLevel) {
				case 0:
					Position = new Vector2(30, 200);
					Message = ((Settings.GameModePracticePlay == true) ? Constants.kStartPracticeMessage : Constants.kStartMessage);
					break;
				
				case 5:
					Position = new Vector2(105, 220);
					Message = Constants.kDevilMessage;
					break;
				
				case 15:
					Position = new Vector2(30, 200);
					Message = Constants.kPufferSizeChange;
					break;
				
				case 20:
					Position = new Vector2(118, 220);
					Message = Constants.kLifebuoyMessage;
					break;
				
				case 30:
					Position = new Vector2(20, 90);
					Message = Constants.kTurretChange;
					break;
				
				case 35:
					Position = new Vector2(145, 220);
					Message = Constants.kAngelMessage;
					break;
				
				case 45:
					Position = new Vector2(115, 200);
					Message = Constants.kCanisterMessage;
					break;
				
				default:
					LifeTime = 0;
					Message = string.Empty;
					break;
			}
		}
		else {
			LifeTime = 0;
			Message = string.Empty;
		}
		
		TextOffset = Position + new Vector2(7, 0);
		Position = Helpers.UIScaleVector2(Position);
		Size = Helpers.UIScaleVector2(Size);
		TextOffset = Helpers.UIScaleVector2(TextOffset);
		
		if (1.0f < Helpers.UIScale) {
			guiText.font = Settings.FontLarge;
			guiText.material = Settings.FontLargeMaterial_White;
			guiTexture.texture = Background_1024x192;
		}
		else {
			guiText.font = Settings.FontSmall;
			guiText.material = Settings.FontSmallMaterial_White;
			guiTexture.texture = Background_512x192;
		}
		
		GUIStyle style = new GUIStyle();
		style.font = guiText.font;
		
		// The background is the measured text plus 8 pixels on each side, with the text 8 pixels
		// in from its corner; text measuring 200x40 gives a 216x56 background.
		Size = style.CalcSize(new GUIContent(Message)) + Vector2.one * 16;
		TextOffset = Position + Vector2.one * 8;
		
		if (string.IsNullOrEmpty(Message))
			gameObject.SetActiveRecursively(false);
	}

	string Message {
		get { return guiText.text; }
		set { guiText.text = value; }
	}
	
	Vector2 Position {
		get { Rect rect = guiTexture.pixelInset; return new Vector2(rect.x, guiTexture.pixelInset.y); }
		// Rect is a struct, so the inset is copied, edited and assigned back; editing the copy
		// alone would not move the texture.
		set { Rect rect = guiTexture.pixelInset; rect.x = value.x; rect.y = value.y; guiTexture.pixelInset = rect; }
	}
	
	Vector2 Size {
		get { Rect rect = guiTexture.pixelInset; return new Vector2(rect.width, guiTexture.pixelInset.height); }
		set { Rect rect = guiTexture.pixelInset; rect.width = value.x; rect.height = value.y; guiTexture.pixelInset = rect; }
	}
	
	Vector2 TextOffset {
		get { return guiText.pixelOffset; }
		set { guiText.pixelOffset = value; }
	}
	
	
	void Update() {
		// The countdowns run one after the other, lock first and then lifetime, so an undismissed
		// hint lasts about six seconds in all.
		if (string.IsNullOrEmpty(Message))
			gameObject.SetActiveRecursively(false);
		else if (0 < InputLockTime)
			InputLockTime -= Time.fixedDeltaTime;
		else if (0 < LifeTime) {
			LifeTime -= Time.fixedDeltaTime;
			if (LifeTime < 0) {
				gameObject.SetActiveRecursively(false);
			}
		}

		// Input is read only once the lock time has gone below zero; a hit on the background
		// texture closes the panel.
		if (InputLockTime < 0) {
			// Web player and editor builds use the left mouse button; other platforms check
			// touches that began this frame.
			if (Application.isWebPlayer || Application.isEditor) {
				if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonUp(0)) {
					if (guiTexture.HitTest(Input.mousePosition, Camera.mainCamera)) {
						gameObject.SetActiveRecursively(false);						
					}
				}
			}
			else {
				foreach(Touch touch in Input.touches) {
					if (touch.phase == TouchPhase.Began) {
						if (guiTexture.HitTest(touch.position, Camera.mainCamera)) {
							gameObject.SetActiveRecursively(false);
							break;
						}
					}
				}
			}
		}
	}
	#endregion
}
