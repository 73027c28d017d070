/*
 * Drives screen navigation with two parallel stacks: one of GameState values and one of the root
 * objects shown for them. PushState hides or purges what is on top, may swap a Gameplay request
 * for a one-time Story or HowToPlay screen, then activates the new screen and calls
 * OnGameStateGotFocus on its BaseGameStateController components. PopState undoes the last push.
 * Screens loaded from Resources are destroyed when removed and loaded again on the next push,
 * while scene screens are only toggled; Start must run before any push because it creates both
 * stacks.
 */
using UnityEngine;

public class GameStateController : MonoBehaviour {
    /// <summary>
    /// The top entry is the current state; PushState reads it to block pushes while the quit dialog
    /// is up, and PopState pops it together with the object stack.
    /// </summary>
    private GenericStack<GameState> GameStateStack;
    /// <summary>
    /// Root objects of the stacked screens, with the visible one on top; PopState never removes the
    /// last entry, so the screen pushed in Start stays at the bottom.
    /// </summary>
    private GenericStack<GameObject> GameObjectStack;
    
    public GameObject MainmenuGO;
	/// <summary>
	/// Options, HowToPlay, Story, Families, Credits and LevelSelect are filled on demand from
	/// Resources prefabs of the same name and reset to null when their screen is destroyed; the
	/// other screen objects are only toggled.
	/// </summary>
	public GameObject OptionsGO;
    public GameObject HowToPlayGO;
	public GameObject StoryGO;
	public GameObject GameplayGO;
	public GameObject FamiliesGO;
	public GameObject CreditsGO;
	public GameObject ModalDialogGO;
	public GameObject ResetDialogGO;
	public GameObject LevelSelectGO;
	public GameObject AppQuitGO;
	
	//The settings applied from save data
	public PlayerStats Settings;

    // Use this for initialization
    void Start() {
		// The first screen is set up here directly rather than through PushState, so its music and
		// focus call are repeated here.
		Settings.musicAudioSource.clip = Settings.MainMenuMusic;
		Settings.musicAudioSource.Play();
		
		GameStateStack = new GenericStack<GameState>(8);
		GameStateStack.Push(GameState.Mainmenu);
		
		GameObjectStack = new GenericStack<GameObject>(8);
		GameObjectStack.Push(MainmenuGO);
		MainmenuGO.SetActiveRecursively(true);
		
		BaseGameStateController[] Controllers = MainmenuGO.GetComponents<BaseGameStateController>();
        foreach (BaseGameStateController Controller in Controllers) {
			// The first screen gets focus with null args, as does every screen pushed through the
			// two-argument PushState overload.
			Controller.OnGameStateGotFocus(null);
		}
		
		Resources.UnloadUnusedAssets();
    }
	
	void Update() {
		// The device back key asks to quit
		if(Input.GetKeyDown(KeyCode.Escape)) {
			// Pushed without a purge, so the covered screen stays on the stack.
			PushState(GameState.AppQuit, false);
		}
	}
	
	/// <summary>
	/// Passes null args to the focused controllers; HowToPlay still gets its own HowArgs.
	/// </summary>
	public void PushState(GameState newState, bool bPurgeAll = false) {
	    PushState(newState, bPurgeAll, null);
	}
    
	public void PushState(GameState newState, bool bPurgeAll, GameStateArgs args) {
		//If the most recent state is the quit dialog, don't do anything
		if(GameStateStack.Count > 0 && GameStateStack.Peek() == GameState.AppQuit) {
			// Once AppQuit is the top state every push is ignored, so only PopState can leave the
			// quit dialog.
			return;
		}
		
		// A purge empties the object stack, hiding each screen, telling its controllers they lost
		// focus, and destroying screens loaded from Resources so a later push loads them fresh.
		if(bPurgeAll) {
			while(GameObjectStack.Count > 0) {
				GameObject Temp = GameObjectStack.Pop();
				Temp.SetActiveRecursively(false);
				BaseGameStateController[] Controllers = Temp.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController Controller in Controllers) {
					Controller.OnGameStateLostFocus();
				}
				if(Temp == StoryGO) {
					GameObject.Destroy(StoryGO);
					StoryGO = null;
				}
				else if(Temp == HowToPlayGO) {
				    GameObject.Destroy(HowToPlayGO);
				    HowToPlayGO = null;
				}
				else if(Temp == OptionsGO) {
					GameObject.Destroy(OptionsGO);
					OptionsGO = null;
				}
				else if(Temp == FamiliesGO) {
					GameObject.Destroy(FamiliesGO);
					FamiliesGO = null;
				}
				else if(Temp == LevelSelectGO) {
					GameObject.Destroy(LevelSelectGO);
					LevelSelectGO = null;
				}
				else if(Temp == CreditsGO) {
					GameObject.Destroy(CreditsGO);
					CreditsGO = null;
				}
			}
		}
		else {
			// Without a purge the covered screen stays on the stack, except Story and HowToPlay,
			// which are destroyed and removed since they are shown once and then left; returning
			// to them would load a fresh copy.
			if(GameObjectStack.Count > 0) {
				GameObject Temp = GameObjectStack.Peek();
				Temp.SetActiveRecursively(false);
				BaseGameStateController[] Controllers = Temp.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController Controller in Controllers) {
					Controller.OnGameStateLostFocus();
				}
				if(Temp == StoryGO) {
					GameObjectStack.Pop();
					GameStateStack.Pop();
					GameObject.Destroy(StoryGO);
					StoryGO = null;
				}
				else if(Temp == HowToPlayGO) {
				    GameObjectStack.Pop();
				    GameStateStack.Pop();
				    GameObject.Destroy(HowToPlayGO);
				    HowToPlayGO = null;
				}
			}
		}
		
		// Used only by the HowToPlay case, which passes these instead of the caller's args; the
		// redirect branches below set the tab and buttons.
		HowToControllerArgs HowArgs = new HowToControllerArgs();
		// Stays true unless the Gameplay request becomes the first-start Story, which then hides
		// its back button.
		bool BackButtonVisible = true;
		
		// A Gameplay request may be replaced by a one-time screen; the checks run in order and
		// only the first match applies. Each clears its flag in Settings, so a later request
		// passes through: at PlayerLevel 30 with HowToScreensShown[1] false this push shows
		// HowToPlay tab 1, and the next Gameplay push reaches Gameplay.
		if(newState == GameState.Gameplay) {
			// The Story redirect needs GameStart set and NextUnlockedPlayerLevel at 0 or 70; when
			// it applies, the level how-to checks are not reached on this push.
			if ( ( ( Settings.NextUnlockedPlayerLevel == 0 ) || ( Settings.NextUnlockedPlayerLevel == 70 ) ) &&
				( Settings.GameStart ) ) {
			    //Show intro story for the first time
				if(newState == GameState.Gameplay) {
					// ModalDialogGO is activated but not pushed, so neither PopState nor a purge
					// deactivates it here.
					ModalDialogGO.SetActiveRecursively(true);
					
					BackButtonVisible = false;
					Settings.GameStart = false;
					newState = GameState.Story;
				}
			}
			else if ( ( ( Settings.PlayerLevel == 0 ) || ( Settings.PlayerLevel == 70 ) ) &&
			          ( !Settings.HowToScreensShown[0] ) ) {
			    //Show the 1st level how-to (only the first time)
			    HowArgs.TabIndex = 0;
			    HowArgs.BackButtonVisible = false;
			    HowArgs.PlayButtonVisible = true;
			    
			    Settings.HowToScreensShown[0] = true;
		    	newState = GameState.HowToPlay;
			}
			else if(Settings.PlayerLevel == 30 && !Settings.HowToScreensShown[1]) {
			    //Show fast moving die how-to (only the first time)
			    HowArgs.TabIndex = 1;
			    HowArgs.BackButtonVisible = false;
			    HowArgs.PlayButtonVisible = true;
			    
				Settings.HowToScreensShown[1] = true;
			    newState = GameState.HowToPlay;
			}
			else if(Settings.PlayerLevel == 40 || Settings.PlayerLevel == 73) {
			    if(!Settings.HowToScreensShown[2]) {
			        //Show broken die how-to (only the first time)
			        HowArgs.TabIndex = 2;
				    HowArgs.BackButtonVisible = false;
				    HowArgs.PlayButtonVisible = true;
				    
				    Settings.HowToScreensShown[2] = true;
				    newState = GameState.HowToPlay;
			    }
			}
		}
		
		// Records the state actually shown after any redirect, not the one requested.
		GameStateStack.Push(newState);
		
		switch(newState) {
			case GameState.Mainmenu:
				Settings.musicAudioSource.clip = Settings.MainMenuMusic;
				Settings.musicAudioSource.Play();
			
				MainmenuGO.SetActiveRecursively(true);
				GameObjectStack.Push(MainmenuGO);
				
				BaseGameStateController[] Controllers = MainmenuGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController Controller in Controllers) {
					Controller.OnGameStateGotFocus(args);
				}
				break;
			
			case GameState.Options:
				// Instantiated on first use, renamed to drop Unity's "(Clone)" suffix so it
				// matches the prefab name, and reused while the reference stays non-null.
				if(OptionsGO == null) {
					OptionsGO = (GameObject)Instantiate(Resources.Load("Options", typeof(GameObject)));
					OptionsGO.name = "Options";
				}
				
				// Options and LevelSelect also get the ResetController from the scene's reset
				// dialog object.
				OptionsController OptionsController = OptionsGO.GetComponent<OptionsController>();
				OptionsController.Settings = Settings;
				OptionsController.StateController = this;
				OptionsController.ResetDialog = ResetDialogGO.GetComponent<ResetController>();
				OptionsController.enabled = true;
				
				OptionsGO.SetActiveRecursively(true);
				
				GameObjectStack.Push(OptionsGO);
				
				BaseGameStateController[] OptionsControllers = OptionsGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController OptionsController2 in OptionsControllers) {
					OptionsController2.OnGameStateGotFocus(args);
				}
				break;
			
			case GameState.Story:
				if(StoryGO == null) {
					StoryGO = (GameObject)Instantiate(Resources.Load("Story", typeof(GameObject)));
					StoryGO.name = "Story";
				}
				
				StoryController StoryController = StoryGO.GetComponent<StoryController>();
				StoryController.Settings = Settings;
				StoryController.StateController = this;
				StoryController.BackButtonVisible = BackButtonVisible;
				StoryController.enabled = true;
				
				StoryGO.SetActiveRecursively(true);
				GameObjectStack.Push(StoryGO);
				
				BaseGameStateController[] StoryControllers = StoryGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController StoryController2 in StoryControllers) {
					StoryController2.OnGameStateGotFocus(args);
				}
				break;
				
			case GameState.HowToPlay:
			    if(HowToPlayGO == null) {
				    HowToPlayGO = (GameObject)Instantiate(Resources.Load("HowToPlay", typeof(GameObject)));
				    HowToPlayGO.name = "HowToPlay";
			    }
			    
			    HowToController HowToController = HowToPlayGO.GetComponent<HowToController>();
			    HowToController.Settings = Settings;
			    HowToController.StateController = this;
			    HowToController.enabled = true;
			    
			    HowToPlayGO.SetActiveRecursively(true);
			    GameObjectStack.Push(HowToPlayGO);
			    
			    BaseGameStateController[] HowToControllers = HowToPlayGO.GetComponents<BaseGameStateController>();
			    foreach (BaseGameStateController HowToController2 in HowToControllers) {
                    // The args given to PushState are not used for this state.
                    HowToController2.OnGameStateGotFocus(HowArgs);
                }
			    break;
			
			case GameState.Gameplay:
				// A scene object, so it is only activated, never instantiated or destroyed here.
				GameplayGO.SetActiveRecursively(true);
				GameObjectStack.Push(GameplayGO);
				
				BaseGameStateController[] GameplayControllers = GameplayGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController GameplayController in GameplayControllers) {
					GameplayController.OnGameStateGotFocus(args);
				}
				break;
			
			case GameState.Families:
				if(FamiliesGO == null) {
					FamiliesGO = (GameObject)Instantiate(Resources.Load("Families", typeof(GameObject)));
					FamiliesGO.name = "Families";
				}
				
				// Fields are set before activation because activation runs OnEnable, and
				// FamilyController's OnEnable already calls OnGameStateGotFocus, which reads
				// Settings.
				FamilyController FamiliesController = FamiliesGO.GetComponent<FamilyController>();
				FamiliesController.Settings = Settings;
				FamiliesController.StateController = this;
				FamiliesController.enabled = true;
				
				FamiliesGO.SetActiveRecursively(true);
				GameObjectStack.Push(FamiliesGO);
				
				BaseGameStateController[] FamiliesControllers = FamiliesGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController FamiliesController2 in FamiliesControllers) {
					FamiliesController2.OnGameStateGotFocus(args);
				}
				break;
			
			case GameState.Credits:
				if(CreditsGO == null) {
					CreditsGO = (GameObject)Instantiate(Resources.Load("Credits", typeof(GameObject)));
					CreditsGO.name = "Credits";
				}
				
				CreditsController CreditsController = CreditsGO.GetComponent<CreditsController>();
				CreditsController.Settings = Settings;
				CreditsController.StateController = this;
				CreditsController.enabled = true;
				
				CreditsGO.SetActiveRecursively(true);
				GameObjectStack.Push(CreditsGO);
				
				BaseGameStateController[] CreditsControllers = CreditsGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController CreditsController2 in CreditsControllers) {
					CreditsController2.OnGameStateGotFocus(args);
				}
				break;
			
			case GameState.ResetDialog:
				ResetDialogGO.SetActiveRecursively(true);
				GameObjectStack.Push(ResetDialogGO);
				
				BaseGameStateController[] ResetControllers = ResetDialogGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController ResetController in ResetControllers) {
					ResetController.OnGameStateGotFocus(args);
				}
				break;
			
			case GameState.LevelSelect:
				if(LevelSelectGO == null) {
					LevelSelectGO = (GameObject)Instantiate(Resources.Load("LevelSelect", typeof(GameObject)));
					LevelSelectGO.name = "LevelSelect";
				}
				
				LevelSelectController LevelSelectController2 = LevelSelectGO.GetComponent<LevelSelectController>();
				LevelSelectController2.Settings = Settings;
				LevelSelectController2.StateController = this;
				LevelSelectController2.ResetDialog = ResetDialogGO.GetComponent<ResetController>();
				LevelSelectController2.enabled = true;
				
				LevelSelectGO.SetActiveRecursively(true);
				GameObjectStack.Push(LevelSelectGO);
				
				BaseGameStateController[] LevelSelectControllers = LevelSelectGO.GetComponents<BaseGameStateController>();
				foreach (BaseGameStateController LevelSelectController in LevelSelectControllers) {
					LevelSelectController.OnGameStateGotFocus(args);
				}
				break;

			// No focus calls are made; having AppQuit on top of the state stack is what freezes
			// PushState.
			case GameState.AppQuit:
				AppQuitGO.SetActiveRecursively(true);
				GameObjectStack.Push(AppQuitGO);
				break;
		}
		
        // Frees assets no longer referenced, such as those of screens destroyed above.
        Resources.UnloadUnusedAssets();
	}
	
	/// <summary>
	/// Hides and destroys the top screen if it came from Resources, then shows the one below; with
	/// one entry left only the asset unload runs. With Mainmenu, LevelSelect and Options stacked,
	/// Options is destroyed and LevelSelect is reactivated and refocused.
	/// </summary>
	public void PopState() {
		//Make sure the bottom state is never popped
		if(GameObjectStack.Count > 1) {
			GameObject LastGO = GameObjectStack.Pop();
			LastGO.SetActiveRecursively(false);
			
			// Popped with the object stack so the AppQuit check in PushState sees the screen now
			// on top.
			GameStateStack.Pop();
			BaseGameStateController[] Controllers = LastGO.GetComponents<BaseGameStateController>();
			foreach (BaseGameStateController Controller in Controllers) {
				Controller.OnGameStateLostFocus();
			}
			
			if(LastGO == StoryGO) {
				GameObject.Destroy(StoryGO);
				StoryGO = null;
			}
			else if(LastGO == HowToPlayGO) {
			    GameObject.Destroy(HowToPlayGO);
			    HowToPlayGO = null;
			}
			else if(LastGO == OptionsGO) {
				GameObject.Destroy(OptionsGO);
				OptionsGO = null;
			}
			else if(LastGO == FamiliesGO) {
				GameObject.Destroy(FamiliesGO);
				FamiliesGO = null;
			}
			else if(LastGO == LevelSelectGO) {
				GameObject.Destroy(LevelSelectGO);
				LevelSelectGO = null;
			}
			else if(LastGO == CreditsGO) {
				GameObject.Destroy(CreditsGO);
				CreditsGO = null;
			}
			
			GameObject NextGO = GameObjectStack.Peek();
			NextGO.SetActiveRecursively(true);
			
			//When navigating back to LevelSelect, give its controllers focus again
			if(NextGO == LevelSelectGO) {
				// Only LevelSelect is refocused, with null args; other screens just reactivate,
				// leaving any refresh to their own OnEnable, as FamilyController does with its
				// stored args.
				BaseGameStateController[] Controllers2 = NextGO.GetComponents<BaseGameStateController>();
				
				foreach (BaseGameStateController Controller in Controllers2) {
					Controller.OnGameStateGotFocus(null);
				}
			}
		}
		
		Resources.UnloadUnusedAssets();
	}
}
