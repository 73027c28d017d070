using System;
using UnityEngine;

/// <summary>
/// Win/lose screen: reparents the character models into this scene, plays success or failure
/// animations, shows scores only on a win, and pauses gameplay while enabled.
/// </summary>
public class SuccessFailureController : BaseGameStateController
{
	public PlayerStats 		Settings;
	public string 			MainmenuButtonText = string.Empty;
	public Rect 			MainmenuButtonRect = Constants.kDefaultButtonRect;
	public string 			ReplayButtonText = string.Empty;
	public Rect 			ReplayButtonRect = Constants.kDefaultButtonRect;
	public string 			ContinueButtonText = string.Empty;
	public Rect 			ContinueButtonRect = Constants.kDefaultButtonRect;
	public string 			FamiliesButtonText = string.Empty;
	public Rect 			FamiliesButtonRect = Constants.kDefaultButtonRect;
	public string 			OptionsButtonText = string.Empty;
	public Rect 			OptionsButtonRect = Constants.kDefaultButtonRect;
	public GameObject 		MrTGO;
	public GameObject 		MrXAGO;
	public GameObject 		MrXBGO;
	public GameObject 		PlayerXSadEffect;
	public GameStateController StateController;
	
	private GameObject 		MrXATears;
	private GameObject 		MrXBTears;
	
	void Start()
	{
		// fix camera aspect
		transform.GetComponentInChildren<Camera>().aspect = 1.5f;
		
		// scale up the UI text
		MainmenuButtonRect = Helpers.UIScaleRect(MainmenuButtonRect);
		ReplayButtonRect = Helpers.UIScaleRect(ReplayButtonRect);
		ContinueButtonRect = Helpers.UIScaleRect(ContinueButtonRect);
		FamiliesButtonRect = Helpers.UIScaleRect(FamiliesButtonRect);
		OptionsButtonRect = Helpers.UIScaleRect(OptionsButtonRect);
		
		Transform b = transform.Find("Breakable");
		// Both score icons get a 1/16-wide tile from a shared atlas, the projectile tile directly
		// right of the breakable one.
		b.GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.25f, 0.75f), new Vector2(0.3125f, 0.75f), new Vector2(0.25f, 0.8125f), new Vector2(0.3125f, 0.8125f)
		};
		
		Transform p = transform.Find("Projectile");
		p.GetComponent<MeshFilter>().mesh.uv = new Vector2[]
		{
			new Vector2(0.3125f, 0.75f), new Vector2(0.375f, 0.75f), new Vector2(0.3125f, 0.8125f), new Vector2(0.375f, 0.8125f)
		};
	}
	
	void OnEnable()
	{
		// Each enable re-parents the shared character objects here, since they may have been moved
		// elsewhere while this screen was off.
		Transform group_GO = transform.FindChild("chr_turtle");
		Transform mrX_GOA = transform.FindChild("chr_xA");
		Transform mrX_GOB = transform.FindChild("chr_xB");
		
		// reparent the assets into the bogies
		if (MrTGO != null)
		{
			MrTGO.transform.parent = group_GO;
			MrTGO.transform.localPosition = Vector3.zero;
			MrTGO.transform.localRotation = Quaternion.identity;
			MrTGO.transform.localScale = Vector3.one;
			// Move the whole hierarchy to this screen's layer so only this screen's camera renders
			// it.
			Helpers.SetLayerRecursively(MrTGO, gameObject.layer);
		}
		

		if (MrXAGO != null)
		{
			MrXAGO.transform.parent = mrX_GOA;
			MrXAGO.transform.localPosition = Vector3.zero;
			MrXAGO.transform.localRotation = Quaternion.identity;
			MrXAGO.transform.localScale = Vector3.one;
			Helpers.SetLayerRecursively(MrXAGO, gameObject.layer);
		}

		if (MrXBGO != null)
		{
			MrXBGO.transform.parent = mrX_GOB;
			MrXBGO.transform.localPosition = Vector3.zero;
			MrXBGO.transform.localRotation = Quaternion.identity;
			// Unlike the other two, scale is left as inherited.
			Helpers.SetLayerRecursively(MrXBGO, gameObject.layer);
		}
		
		// modify button text based on practice vs challenge modes
		if (Settings.GameModePracticePlay)
		{
			ReplayButtonText = "Replay";
		}
		else
		{
			ReplayButtonText = "Reset Family";
		}
		
		// we only show the score if we've won the level
		if (Settings.LevelWon)
		{
			Transform block_count_trans = transform.Find("Breakable/text");
			block_count_trans.GetComponent<TextMesh>().text = Settings.BreakableCount[Settings.PlayerLevel].ToString();
			
			Transform projectile_count_trans = transform.Find("Projectile/text");
			projectile_count_trans.GetComponent<TextMesh>().text = Settings.playerLocalShots.ToString();
		}
		else
		{
			// make sure these score-related assets are disabled
			Transform projectile_count = transform.Find("Projectile");
			// Hidden on a loss; these children stay inactive until something reactivates them.
			projectile_count.gameObject.SetActiveRecursively(false);
			Transform breakable_count = transform.Find("Breakable");
			breakable_count.gameObject.SetActiveRecursively(false);
		}
		
		// Cleared again in OnDisable, so the pause lasts exactly as long as this screen is active.
		Settings.IsGamePaused = true;
	}
	
	void OnDisable()
	{
		Settings.IsGamePaused = false;
	}
	
	/// <summary>
	/// Depth-first search, root first; matches a lowercased name ending with suffix, so suffix must
	/// be lowercase.
	/// </summary>
	Transform FindNamedChild(Transform root, string suffix)
	{
		// check the root itself first
		if (root.name.ToLower().EndsWith(suffix))
		{
			return root;
		}
		
		// if we didn't have that suffix, then search all the children
		for (int i = 0; i < root.childCount; ++i)
		{
			Transform c = root.GetChild(i);
			Transform r = FindNamedChild(c, suffix);
			
			if (r != null)
				return r;
		}
		
		return null;
	}
	
	void Update()
	{
		if (Settings.LevelWon)
		{
			// mr turtle is happy
			if (!MrTGO.animation.IsPlaying("success"))
			{
				MrTGO.animation.Play("success");
			}
			
			// mr X is happy
			if (!MrXAGO.animation.IsPlaying("success"))
			{
				MrXAGO.animation.Play("success");
			}
			
			// mr X 2 is happy
			if (MrXBGO.animation.GetClip("happy") != null)
			{
				if (!MrXBGO.animation.IsPlaying("happy")) 
					MrXBGO.animation.Play("happy");
			}
			else if (MrXBGO.animation.GetClip("success") != null)
			{
				if (!MrXBGO.animation.IsPlaying("success")) 
					MrXBGO.animation.Play("success");
			}
		}
		else
		{
			// mr turtle is depressed
			if (!MrTGO.animation.IsPlaying("failure"))
			{
				MrTGO.animation.Play("failure");
			}
			
			// mr X is depressed
			if (MrXAGO.animation.GetClip("failure") != null)
			{
				// Restarted every frame without an IsPlaying check, unlike the other characters.
				MrXAGO.animation.Play("failure");
			}
			
			// mr X 2 is depressed
			if (MrXBGO.animation.GetClip("failure") != null)
			{
				if (!MrXBGO.animation.IsPlaying("failure")) 
					MrXBGO.animation.Play("failure");
			}
			
			// Tears are spawned once and kept; the null check stops a new effect every frame.
			if (MrXATears == null)
			{
				Transform ribcage_node = FindNamedChild(MrXAGO.transform, "_ribcage");
				Transform leftEye_node = FindNamedChild(ribcage_node, "_lefteye");
				Transform rightEye_node = FindNamedChild(ribcage_node, "_righteye");
				
				MrXATears = (GameObject)Instantiate(PlayerXSadEffect, Vector3.zero, Quaternion.identity);
				MrXATears.transform.parent = ribcage_node;
				MrXATears.transform.localScale = .1f * Vector3.one;
				// Centred between the eyes; assumes the ribcage and both eye nodes exist on this
				// model.
				MrXATears.transform.position = (leftEye_node.position + rightEye_node.position) * .5f;
				MrXATears.layer = gameObject.layer;
			}
			
			if (MrXBTears == null)
			{
				Transform head_node = FindNamedChild(MrXBGO.transform, "_head");
				// The second character may lack a head node, in which case it gets no tears.
				if (head_node != null)
				{
					Transform leftEye_node = FindNamedChild(head_node, "_lefteye");
					Transform rightEye_node = FindNamedChild(head_node, "_righteye");
					
					MrXBTears = (GameObject)Instantiate(PlayerXSadEffect, Vector3.zero, Quaternion.identity);
					MrXBTears.transform.parent = head_node;
					MrXBTears.transform.localScale = .1f * Vector3.one;
					MrXBTears.transform.position = (leftEye_node.position + rightEye_node.position) * .5f;
					MrXBTears.layer = gameObject.layer;
				}
			}
		}
	}
	
	void OnGUI()
	{
		GUI.skin = Settings.DefaultGUISkin;
		
		if (GUI.Button(MainmenuButtonRect, MainmenuButtonText))
		{
			Settings.musicAudioSource.Stop();
			Settings.musicAudioSource.clip = Settings.MainMenuMusic;
			Settings.musicAudioSource.Play();
			
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			// Now, if we're in the challenge mode, and we're on the final level, we want to go back to the
			// front of the story
			if ((Settings.GameModePracticePlay == false) && (Settings.PlayerLevel == 60) && (Settings.NextUnlockedPlayerLevel == 0))
			{
				Settings.ReportGameCenterScores();
				StateController.PushState(GameState.Mainmenu, true);
			}
			else
			{
				// Then also make sure that we're going to go back to the last possible level!
				Settings.PlayerLevel = Settings.NextUnlockedPlayerLevel;
				StateController.PushState(GameState.Mainmenu, true);
			}
		}
		else if (GUI.Button(ReplayButtonRect, ReplayButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			if (Settings.GameModePracticePlay == false)
			{
				// In challenge mode replay restarts the whole family, not only this level.
				Settings.ResetFamilyForChallengeMode();
			}
			StateController.PushState(GameState.Gameplay, true);
		}
		else if (GUI.Button(FamiliesButtonRect, FamiliesButtonText))
		{
			Settings.musicAudioSource.Stop();
			Settings.musicAudioSource.clip = Settings.MainMenuMusic;
			Settings.musicAudioSource.Play();
			
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			// Now, if we're in the challenge mode, and we're on the final level, we want to go back to the
			// front of the story
			if ((Settings.GameModePracticePlay == false) && (Settings.PlayerLevel == 60) && (Settings.NextUnlockedPlayerLevel == 0))
			{
				Settings.ReportGameCenterScores();
				StateController.PushState(GameState.Mainmenu, true);
			}
			else
			{
				StateController.PushState(GameState.LevelSelect, false);
			}
		}
		else if (GUI.Button(OptionsButtonRect, OptionsButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			// Now, if we're in the challenge mode, and we're on the final level, we want to go back to the
			// front of the story
			if ((Settings.GameModePracticePlay == false) && (Settings.PlayerLevel == 60) && (Settings.NextUnlockedPlayerLevel == 0))
			{
				Settings.ReportGameCenterScores();
				StateController.PushState(GameState.Mainmenu, true);
			}
			else
			{
				StateController.PushState(GameState.Options, false);
			}
		}
		else if (GUI.Button(ContinueButtonRect, ContinueButtonText))
		{
			Settings.soundAudioSource.PlayOneShot(Settings.ButtonClickedSound);
			
			// if we're in challenge mode and we're on the final level, go back to the front of the story
			if ((Settings.GameModePracticePlay == false) && (Settings.PlayerLevel == 60) && (Settings.NextUnlockedPlayerLevel == 0))
			{
				Settings.ReportGameCenterScores();
				StateController.PushState(GameState.Mainmenu, true);
			}
			else
			{
				// Then also make sure that we're going to go back to the last possible level!
				Settings.PlayerLevel = Settings.NextUnlockedPlayerLevel;
				StateController.PushState(GameState.Gameplay, true);
			}
		}
	}
}
