using System;
using System.Collections.Generic;
using UnityEngine;

public class GameplayController : BaseGameStateController
{
	private const float kTripTime = 0.4f;

	// Public for all intents and purposes; should actually all be private.
	public PlayerStats Settings;
	public GameStateController StateController;
	public GameObject PlayerOneBarrel;
	public GameObject PlayerTwoBarrel;
	private bool bUseTwoBarrelTurret;
	public GameObject ModalDialogGO;
	public GameObject SuccessFailureGO;
	public GameObject HUDGO;
	public GameObject PauseGO;
	public AudioClip SuccessMusicClip;
	public AudioClip FailureMusicClip;
	
	private GameObject Player; // player-controlled game object
	private GameObject Target; // opaque thing containing target and rebounding/refracting surfaces
	private GameCenterSingleton gcSingleton;
	
	// Keep a list of breakable containers.
	struct BreakableContainer
	{
		public BreakableContainer(GameObject root, int numBreakables)
		{
			Root = root;
			NumBreakables = numBreakables;
		}
		
		public GameObject Root;
		public int NumBreakables;
	}
	private List<BreakableContainer> BreakableContainerGOs = new List<BreakableContainer>(); // canisters in the environment, plus the cage
	private GameObject CageGO;
	private GameObject CagedObjectGO;
	
	private int PlayerLivesForThisEnvironment; // how many spinning blocks for this environment
	
	private readonly Vector3 kPlayerPosition = new Vector3(0, 0, 30);
	private readonly Quaternion kPlayerOrientation = Quaternion.Euler(-20, 180, 0);
	
	private Vector3 Velocity = Vector3.zero;
	private int Stage = 0;
	private float Stage3Timer;

	void Start()
	{
		// A fixed step of 1/30 s; Stage 3 below also counts down by this value.
		Time.fixedDeltaTime = 0.033333335f;
		Physics.IgnoreLayerCollision(LayerMask.NameToLayer("Default"), LayerMask.NameToLayer("HUD"));
	}

	public override void OnGameStateGotFocus(GameStateArgs args)
	{
		// Reset values
		Settings.GameStart = false;
		Stage = 0;
		Velocity = Vector3.zero;
		CageGO = null;
		CagedObjectGO = null;
		BreakableContainerGOs.Clear();
		
		if(Player != null)
		{
			DestroyImmediate(Player);
			Player = null;	
		}
		
		if(Target != null)
		{
			DestroyImmediate(Target);
			Target = null;	
		}
		
		SuccessFailureController sf = SuccessFailureGO.GetComponent<SuccessFailureController>();
		if (sf.MrTGO != null)
		{
			DestroyImmediate(sf.MrTGO);
			sf.MrTGO = null;
		}
		if (sf.MrXAGO != null)
		{
			DestroyImmediate(sf.MrXAGO);
			sf.MrXAGO = null;
		}
		if (sf.MrXBGO != null)
		{
			DestroyImmediate(sf.MrXBGO);
			sf.MrXBGO = null;
		}

		PauseGO.SetActiveRecursively(false);
		SuccessFailureGO.SetActiveRecursively(false);
		
		GameObject[] objects = GameObject.FindGameObjectsWithTag("Projectile");
		foreach (GameObject projectile in objects)
		{
			DestroyImmediate(projectile);
		}
		
		HUDGO.SetActiveRecursively(true);
		ModalDialogGO.SetActiveRecursively(true);
		SuccessFailureGO.SetActiveRecursively(false);
		
		//
		// Reset game values
		//
		bUseTwoBarrelTurret = Settings.UseTwoBarrelTurret;
		Settings.PlayerLocalShots = 0;
		Settings.PlayerLocalTargetsHit = 0;
		Settings.localAngelCount = 0;
		Settings.localBreakableCount = 0;
		Settings.GameOver = false;
		Settings.LevelWon = false;
		Settings.ProjectileScale = 1;
		
		if(Settings.PlayerLevel >= Settings.MaxLevelPlayed)
		{
			Settings.MaxLevelPlayed = Settings.PlayerLevel;
		}
		
		Settings.NextUnlockedPlayerLevel = Settings.PlayerLevel;
		
		// begin initializing game
		InitializeEnvironment();
		CreatePlayer();
		if (Settings.GameModePracticePlay)
		{
			// In practice mode lives start at zero, and the loss check in Update is skipped for
			// practice, so zero lives never ends the game there.
			Settings.PlayerLives = 0;
		}
		else
		{
			// Challenge lives carry over: the environment's allowance plus whatever was left at
			// the end of the previous game, as recorded in the Adjust methods.
			Settings.PlayerLives = PlayerLivesForThisEnvironment+Settings.PlayerLivesLastRecorded;
		}
		
		// Let all the states know when we received focus
		ModalDialogGO.GetComponent<ModalDialogController>().OnGameStateGotFocus(args);
		HUDGO.GetComponent<HUDController>().OnGameStateGotFocus(args);
		PauseGO.GetComponent<PauseController>().OnGameStateGotFocus(args);
		SuccessFailureGO.GetComponent<SuccessFailureController>().OnGameStateGotFocus(args);
	}
	
	public override void OnGameStateLostFocus()
	{
		// Let all the states know when we lost focus
		ModalDialogGO.GetComponent<ModalDialogController>().OnGameStateLostFocus();
		HUDGO.GetComponent<HUDController>().OnGameStateLostFocus();
		PauseGO.GetComponent<PauseController>().OnGameStateLostFocus();
		SuccessFailureGO.GetComponent<SuccessFailureController>().OnGameStateLostFocus();
	}
	
	void OnEnable( )
	{
		bool active = true;
		
		// Make sure screen doesn't go to sleep mode etc
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		
		// Level 30 always starts with the two-barrel turret; CreatePlayer still falls back to one
		// barrel unless TwoBarellTurretEnabled is also set.
		if (Settings.PlayerLevel == 30) {
			Settings.UseTwoBarrelTurret = true;
		}
		
		// Are we in the early states? Flushing views given our game states
		SuccessFailureGO.SetActiveRecursively(!(Stage == 0));
		HUDGO.SetActiveRecursively(Stage == 0 && !Settings.IsGamePaused);
		PauseGO.SetActiveRecursively(Stage == 0 && Settings.IsGamePaused == active);
	}
	
	void OnDisable()
	{
		// Allow normal sleep timeout behavior
		Screen.sleepTimeout = SleepTimeout.SystemSetting;
		
		if (HUDGO != null)
		{
			HUDGO.SetActiveRecursively(false);
		}
	}
	
	void Update()
	{
		// Turn off debug lines on mobile
		if (Target != null && !Application.isEditor && !Application.isWebPlayer)
		{
			GameObject[] debugGOs = Helpers.GetChildrenWithName(Target,"Debug");
			foreach(GameObject debugGO in debugGOs)
			{
				debugGO.SetActiveRecursively(false);
			}
		}
		
		if (Settings.IsGamePaused)
			return;
		
		switch (Stage)
		{
			case 0: // waiting for a victory or a usable platform to appear and bucket to be empty
			{
				if (!Settings.PlayerControlsEnabled)
					break;
				
				// Any containers at 0?
				GameObject containerGO = null;
				for (int x = 0; x < BreakableContainerGOs.Count; x++)
				{
					BreakableContainer container = BreakableContainerGOs[x];
					if (container.NumBreakables == 0)
					{
						containerGO = container.Root;
						CanisterController canister = containerGO.GetComponent<CanisterController>();
						if (canister != null)
							canister.TriggerBreak();
						// Removing inside the loop is only sound because of the break that
						// follows: at most one container is resolved per frame, and the rest wait
						// for later frames.
						BreakableContainerGOs.RemoveAt(x);
						break;
					}
				}
				
				// The cage is added to the list last in InitializeEnvironment, so canisters that
				// reach zero in the same frame are handled first and the win waits until they are
				// gone.
				if (containerGO != null && containerGO.CompareTag("Cage")) // Cage! Go to game won sequence.
				{
					// sfx
					Settings.musicAudioSource.Stop();
					Settings.musicAudioSource.clip = SuccessMusicClip;
					Settings.musicAudioSource.Play();

					Settings.LevelWon = true;
					Settings.setLevelPlayedStatus(Settings.PlayerLevel, 2);
					
					// Power down
					HUDGO.SetActiveRecursively(false);
					
					CameraController camController = Camera.main.GetComponent<CameraController>();
					camController.PrimaryTarget = camController.SecondaryTarget = null;
					camController.ShakeTimer = 0;
					
					CageGO = GameObject.FindGameObjectWithTag("Cage");
					
					// Let player watch as the target opens up to reveal character
					CageGO.animation.Play("open");
					CagedObjectGO = CageGO.transform.FindChild("CagedObject").gameObject;
					
					// Play success animation if there is one
					if (CagedObjectGO.animation.GetClip("success") != null)
						CagedObjectGO.animation.Play("success");
					
					// "Down the player" and disable rolling character
					Player.SetActiveRecursively(false);
					RollingController roller = Target.GetComponent<RollingController>();
					if (roller != null)
						roller.enabled = false;
					
					string[] rubbleTags = new string[] {"Projectile", "Devil", "Angel", "Chain", "Anchor", "Blocker", "Lifebuoy", "CandyStick"};
					foreach (string rubbleTag in rubbleTags)
					{
						GameObject[] rubbleGOs = GameObject.FindGameObjectsWithTag(rubbleTag);
						foreach (GameObject rubbleGO in rubbleGOs)
						{
							Destroy(rubbleGO);
						}
					}

					Stage ++;
					break;
				}
				
				// A broken canister that is not the cage ends this frame's check, so a win or loss
				// can only be declared on a frame where no container reached zero.
				if (containerGO != null)
					break;
				
				// Player Level Failed? See if we have any projectiles on the board. If so, wait. Otherwise, shift to Stage = 4
				if (!Settings.GameModePracticePlay && 
				    Settings.PlayerLives == 0 && 
				    Projectile.ActiveProjectiles == 0)
				{
					PlayerController playerController = Player.GetComponent<PlayerController>();
					if (playerController.IsReadyToDeclare == true)
					{
						Settings.musicAudioSource.Stop();
						Settings.musicAudioSource.clip = FailureMusicClip;
						Settings.musicAudioSource.Play();

						Settings.LevelWon = false;
						
						// Power down
						HUDGO.SetActiveRecursively(false);
						
						// End camera shake if there was one and reset camera position
						CameraController camController = Camera.main.GetComponent<CameraController>();
						camController.PrimaryTarget = camController.SecondaryTarget = null;
						camController.ShakeTimer = 0;
						
						// Cage character
						CageGO = GameObject.FindGameObjectWithTag("Cage");
						CagedObjectGO = CageGO.transform.FindChild("CagedObject").gameObject;
						
						// Play failure animation if there is one
						if (CagedObjectGO.animation.GetClip("failure") != null)
							CagedObjectGO.animation.Play("failure");
						
						Player.SetActiveRecursively(false);
						
						// A failure skips stages 1 to 3, since there is no cage opening or
						// landing, and goes straight to the end-of-game step.
						Stage = 4; // declare a failure then
					}
				}
				else if (bUseTwoBarrelTurret != Settings.UseTwoBarrelTurret) // Player touched Angel or Devil cube, switch barrel count
				{
					CreatePlayer();
					bUseTwoBarrelTurret = Settings.UseTwoBarrelTurret;
				}
				break;
			}
			case 1: // waiting for canister to stop animating
				// Stage 1 holds until the cage's "open" clip, started when the cage container
				// reached zero, finishes.
				if (!CageGO.animation.isPlaying)
				{
					Stage ++;
					Velocity = Vector3.zero;
				}
				break;
			case 2: // cage is open, game success, cage characters needs to land
			{
				Vector3 centerPosition = Vector3.zero;
				centerPosition.x = Screen.width * 0.5f;
				if(Settings.PlayerLevel == 20)
				{
					centerPosition.y = Screen.height * 0.3f;
					centerPosition.z = Camera.main.near + 8;
				}
				else
				{
					centerPosition.y = Screen.height * 0.2f;
					centerPosition.z = Camera.main.near + 4;
				}
				centerPosition = Camera.main.ScreenToWorldPoint(centerPosition);
				Vector3 currentPosition = CagedObjectGO.transform.position;
				Vector3 updatedPosition = Vector3.SmoothDamp(currentPosition, centerPosition, ref Velocity, kTripTime);
				CagedObjectGO.transform.position = updatedPosition;
				
				// Face the front of charater toward camera
				Vector3 directionToFaceOnY = Camera.main.transform.position - CagedObjectGO.transform.position;
				directionToFaceOnY.y = 0;
				CagedObjectGO.transform.rotation = Quaternion.LookRotation(directionToFaceOnY.normalized);
				
				// Want to play success?
				if (!CagedObjectGO.animation.isPlaying && CagedObjectGO.animation.GetClip("success") != null)
					CagedObjectGO.animation.Play("success");
				
				// Stage 2 ends when the character is within 0.25 world units of the target;
				// comparing squared lengths against 0.25*0.25 = 0.0625 avoids a square root.
				if ((centerPosition - updatedPosition).sqrMagnitude < 0.25f*0.25f)
				{
					Stage ++;
					Stage3Timer = 2.0f;
				}
				break;
			}
			case 3: // wait for a bit for film audience
				// The wait counts down by the fixed step, not the frame time: about 60 Update
				// calls for 2.0 seconds at the 1/30 s step set in Start, so the real length
				// depends on the frame rate.
				Stage3Timer -= Time.fixedDeltaTime;
				if (Stage3Timer < 0)
					Stage ++;
				break;
			case 4: // done
				Settings.GameOver = true;
				if(Settings.GameModePracticePlay)
				{
					AdjustGameLevelPracticeMode();
				}
				else
				{
					AdjustGameLevelChallengeMode();
				}
				
				// Destroy projectiles
				GameObject[] objects = GameObject.FindGameObjectsWithTag("Projectile");
				foreach (GameObject projectile in objects)
				{
					DestroyImmediate(projectile);
				}
				
				// Determine which characters to show and activate screen.
				SuccessFailureController sf = SuccessFailureGO.GetComponent<SuccessFailureController>();
				sf.MrTGO = Player.transform.FindChild("chr_turtleA").gameObject;
				sf.MrXAGO = Player.transform.FindChild("chr_xA").gameObject;
				sf.MrXBGO = CagedObjectGO;
				
				if (Settings.LevelWon && Settings.IsPlayerLevelThresholdLevel(Settings.PlayerLevel))
				{
					FamilyControllerArgs familyArgs = new FamilyControllerArgs();
					// Integer division picks the family tab, e.g. level 23 with 10 members per
					// family gives tab 2.
					familyArgs.TabIndex = Settings.PlayerLevel / Constants.kNumMembersPerFamily;
					StateController.PushState(GameState.Families, false, familyArgs);
				}
				else
				{
					// Turn on characters
					sf.MrTGO.SetActiveRecursively(true);
					sf.MrXAGO.SetActiveRecursively(true);
					sf.MrXBGO.SetActiveRecursively(true);
					
					// Turn on game over UI
					SuccessFailureGO.SetActiveRecursively(true);
				}
				
				// Stage 5 matches no case, so Update does nothing more until OnGameStateGotFocus
				// resets Stage to 0.
				Stage ++;
				break;
		}
	}
	
	private void CreatePlayer()
	{
		// Position of player is clumsily dependent on target. 
		// We need to find and destroy the old player first, and use its position if it exists.
		// If it doesn't, position it at the enabled environment's player slot.
		Vector3 position = kPlayerPosition;
		Quaternion orientation = kPlayerOrientation;
		// Both bounds stay zero when no Environment component is enabled, and the shown comment
		// says that leaves movement unbounded.
		float minX = 0.0f; // note that if both minX and maxX are zero, player can move freely (old behavior)
		float maxX = 0.0f;
		Environment[] environments = GetComponents<Environment>();
		foreach (Environment environment in environments)
		{
			if (environment.enabled == true)
			{
				position = environment.PlayerSlotTransform.position;
				orientation = environment.PlayerSlotTransform.rotation;
				minX = environment.PlayerMinX;
				maxX = environment.PlayerMaxX;
				break;
			}
		}
		// An existing turret keeps its current position and rotation, so swapping between one and
		// two barrels mid-level does not snap the player back to the environment slot.
		if (Player != null)
		{
			position = Player.transform.position;
			orientation = Player.transform.rotation;
			DestroyObject(Player);
			Player = null;
		}
		
		// One barrel or two?
		
		GameObject turretGO = (!Settings.UseTwoBarrelTurret || !Settings.TwoBarellTurretEnabled) ? PlayerOneBarrel : PlayerTwoBarrel;
		
		// Instantiate character at top
		Player = (GameObject)Instantiate(turretGO, position, orientation);
		Player.name = "Player";
		Player.transform.parent = transform;
		
		PlayerController playerController = Player.GetComponent<PlayerController>();
		playerController.Settings = Settings;
		playerController.HUDController = HUDGO.GetComponent<HUDController>();
		playerController.MinPosX = minX;
		playerController.MaxPosX = maxX;
		
		// Target the turtle's head
		CameraController camController = Camera.main.GetComponent<CameraController>();
		camController.PrimaryTarget = Player.transform.FindChild("chr_turtleA/b_t_base/b_t_centerNeck1/b_t_centerNeck2/b_t_centerHead");
		camController.SecondaryTarget = null;
		camController.ShakeTimer = 0;
		
		// First make sure slave rides arms-up
		Animation animation = Player.transform.FindChild("chr_xA").animation;
		AnimationState slaveState = animation["mounted"];
		// Setting time to the clip length and sampling poses the rider at the last frame of
		// "mounted" at once, without waiting for the animation to play.
		slaveState.time = slaveState.length;
		animation.Sample(); // right away
	}
	
	private void InitializeEnvironment()
	{
		LevelTargets levelTargets = GetComponent<LevelTargets>();
		Target = levelTargets.InstantiateTarget(Settings.PlayerLevel);
		Target.transform.parent = transform;
		CageGO = Target.transform.FindChild("Cage").gameObject;
		CagedObjectGO = CageGO.transform.FindChild("CagedObject").gameObject;
		
		LevelCharacters levelCharacters = GetComponent<LevelCharacters>();
		levelCharacters.InitializeCharacter(Settings.PlayerLevel, CagedObjectGO);
		
		// Break down containers into sub-set of breakables and store them away with their root transform
		GameObject[] canisters = GameObject.FindGameObjectsWithTag("Canister");
		foreach (GameObject canister in canisters)
		{
			Breakable[] breakables = canister.transform.GetComponentsInChildren<Breakable>();
			BreakableContainer container = new BreakableContainer(canister, breakables.Length);
			BreakableContainerGOs.Add(container);
		}
		
		Breakable[] cageBreakables = CageGO.transform.GetComponentsInChildren<Breakable>();
		BreakableContainer cageContainer = new BreakableContainer(CageGO, cageBreakables.Length);
		BreakableContainerGOs.Add(cageContainer);
		
		// Initialize environment specific values
		Environment environment = null;
		
		// Level ranges: 0-9 and 70-74 Magic, 10-20 Warehouse, 30-39 Music, 40-49 Garage, 50-60
		// Lab. Any other level leaves environment null and the next line throws.
		if ((Settings.PlayerLevel >= 0 && Settings.PlayerLevel < 10) || (Settings.PlayerLevel >= 70 && Settings.PlayerLevel < 75))
		{
			environment = GetComponent<Magic>();
			GetComponent<Magic>().enabled = true;
			GetComponent<Warehouse>().enabled = false;
			GetComponent<Music>().enabled = false;
			GetComponent<Garage>().enabled = false;
			GetComponent<Lab>().enabled = false;
		}
		else if (Settings.PlayerLevel >= 10 && Settings.PlayerLevel < 21)
		{
			environment = GetComponent<Warehouse>();
			GetComponent<Magic>().enabled = false;
			GetComponent<Warehouse>().enabled = true;
			GetComponent<Music>().enabled = false;
			GetComponent<Garage>().enabled = false;
			GetComponent<Lab>().enabled = false;
		}
		else if (Settings.PlayerLevel >= 30 && Settings.PlayerLevel < 40)
		{
			environment = GetComponent<Music>();
			GetComponent<Magic>().enabled = false;
			GetComponent<Warehouse>().enabled = false;
			GetComponent<Music>().enabled = true;
			GetComponent<Garage>().enabled = false;
			GetComponent<Lab>().enabled = false;
		}
		else if (Settings.PlayerLevel >= 40 && Settings.PlayerLevel < 50)
		{
			environment = GetComponent<Garage>();
			GetComponent<Magic>().enabled = false;
			GetComponent<Warehouse>().enabled = false;
			GetComponent<Music>().enabled = false;
			GetComponent<Garage>().enabled = true;
			GetComponent<Lab>().enabled = false;
		}
		else if (Settings.PlayerLevel >= 50 && Settings.PlayerLevel < 61)
		{
			environment = GetComponent<Lab>();
			GetComponent<Magic>().enabled = false;
			GetComponent<Warehouse>().enabled = false;
			GetComponent<Music>().enabled = false;
			GetComponent<Garage>().enabled = false;
			GetComponent<Lab>().enabled = true;
		}
		

		PlayerLivesForThisEnvironment = environment.MaxPlayerLives;
		
		Settings.musicAudioSource.clip = environment.EnvironmentMusicClip;
		Settings.musicAudioSource.Play();
		
		// Disable debug graphics on opaque surfaces
		GameObject[] reflectors = GameObject.FindGameObjectsWithTag("Reflector");
		foreach (GameObject reflector in reflectors)
		{
			// Each Reflector must have a parent with a "Debug" child; if one is missing this line
			// throws.
			Transform debugGOsTransform = reflector.transform.parent.transform.FindChild("Debug");
			debugGOsTransform.gameObject.active = false;
		}
	}
	
	void AdjustGameLevelPracticeMode()
	{
// first, track lives across attempts
		Settings.PlayerLivesLastRecorded = Settings.PlayerLives;
		
// second, track level best
		if(Settings.LevelWon)
		{
			// A lower shot count is a better score, so only fewer shots replace the stored value;
			// angel and breakable counts keep the higher value.
			if(Settings.PlayerLocalShots < Settings.getLevelPlayedShotScore(Settings.PlayerLevel))
			{
				Settings.setLevelPlayedShotScore(Settings.PlayerLevel, Settings.PlayerLocalShots);
			}
			
			if(Settings.localAngelCount > Settings.AngelCount[Settings.PlayerLevel])
			{
				Settings.AngelCount[Settings.PlayerLevel] = Settings.localAngelCount;
			}
			
			if(Settings.localBreakableCount > Settings.BreakableCount[Settings.PlayerLevel])
			{
				Settings.BreakableCount[Settings.PlayerLevel] = Settings.localBreakableCount;
			}
		}
		
// then, determine the next unlocked level to play, based on the current level
		if(Settings.IsGamePurchased)
		{
			// With the game bought, the next level is the next valid one only while it is below
			// the furthest level played; otherwise the choice goes back to level 0.
			if(LevelTargets.GetNextValidTarget(Settings.PlayerLevel+1) < Settings.MaxLevelPlayed)
			{
				Settings.NextUnlockedPlayerLevel = LevelTargets.GetNextValidTarget(Settings.PlayerLevel+1);
			}
			else
			{
				Settings.NextUnlockedPlayerLevel = 0;
			}
		}
		else
		{
// check to see if we have won every remaining free level, if so, prompt for purchase
			int startPracticeLevel = Settings.PlayerLevel;
			int endPracticeLevel = Constants.kMaxLevels;
			bool foundLoserLevel = true;
			
			// Scans from the current level up to level 74 for one not yet won (status 2). If every
			// one is won, the purchase flow starts.
			while ((foundLoserLevel == true) && (startPracticeLevel < endPracticeLevel))
			{
				if (Settings.getLevelPlayedStatus(startPracticeLevel) == 2)
				{
					startPracticeLevel++;
				}
				else
				{
					foundLoserLevel = false;
				}
			}
			
			if(foundLoserLevel == true)
			{
				StoreController.Instance.StartPurchasing();
			}
			
			// Levels 70 to 73 move on to the next level; every other level, 74 included, leads to
			// level 70.
			if(Settings.PlayerLevel >= 70 && Settings.PlayerLevel < 74)
			{
				Settings.NextUnlockedPlayerLevel = Settings.PlayerLevel+1;
			}
			else
			{
				Settings.NextUnlockedPlayerLevel = 70;
			}
		}
	}
	
	void AdjustGameLevelChallengeMode()
	{
// first, track lives across attempts
		Settings.PlayerLivesLastRecorded = Settings.PlayerLives;
		
// second, track level best
		if(Settings.LevelWon)
		{
			if(Settings.PlayerLocalShots < Settings.getLevelPlayedShotScore(Settings.PlayerLevel))
			{
				Settings.setLevelPlayedShotScore(Settings.PlayerLevel, Settings.PlayerLocalShots);
			}
			
			if(Settings.localAngelCount > Settings.AngelCount[Settings.PlayerLevel])
			{
				Settings.AngelCount[Settings.PlayerLevel] = Settings.localAngelCount;
			}
			
			if(Settings.localBreakableCount > Settings.BreakableCount[Settings.PlayerLevel])
			{
				Settings.BreakableCount[Settings.PlayerLevel] = Settings.localBreakableCount;
			}
		}
		
// third, determine if we've won the family - if so get next family
		int startFamilyLevel = (Settings.PlayerLevel / Constants.kNumMembersPerFamily) * Constants.kNumMembersPerFamily;
		int endFamilyLevel = startFamilyLevel + Constants.kNumMembersPerFamily; 
		int validLevel = startFamilyLevel;
		bool foundLoserLevel = true;
		
		// Invalid levels are skipped like won ones, so a family is complete when each valid level
		// in it has status 2.
		while ((foundLoserLevel == true) && (validLevel < endFamilyLevel))
		{
			if (!LevelTargets.IsValidTarget(validLevel))
			{
				validLevel++;
			}
			else if (Settings.getLevelPlayedStatus(validLevel) == 2)
			{
				validLevel++;
			}
			else
			{
				foundLoserLevel = false;
			}
		}
		
		if(foundLoserLevel == true)
		{
			if(Settings.MaxLevelPlayedPracticeMode < endFamilyLevel)
			{
				Settings.MaxLevelPlayedPracticeMode = endFamilyLevel; // next ones will be from purchase, or invalid.
			}
			
			int nextLevel = (Settings.PlayerLevel / Constants.kNumMembersPerFamily) * Constants.kNumMembersPerFamily;
			nextLevel += Constants.kNumMembersPerFamily;
			nextLevel = LevelTargets.GetNextValidTarget(nextLevel);
			Settings.NextUnlockedPlayerLevel = nextLevel;
			Settings.PlayerLivesTillLastFamilyPlayedChallengeMode[nextLevel] = Settings.PlayerLives;

			// Marks the next family's levels as status 1 where they are below 1; a level already
			// at 1 or won at 2 is left as it is.
			for(int index = nextLevel; index < (nextLevel+Constants.kNumMembersPerFamily); index++)
			{
				int levelStatus = Settings.getLevelPlayedStatus(index);
				if(levelStatus < 1)
				{
					Settings.setLevelPlayedStatus(index, 1);
				}
			}
			
			gcSingleton = GameCenterSingleton.Instance;
			if(gcSingleton != null)
			{
				int achievementID = Settings.getValidAchievementId(nextLevel);
				// Only achievement ids 1 to 12 are sent; anything else, including zero or
				// negative, is ignored.
				if(achievementID > 0 && achievementID <= 12)
				{
					gcSingleton.CreateAchievement(achievementID);
				}
			}
		}
		else
		{
			Settings.NextUnlockedPlayerLevel = validLevel;
		}
		// MaxLevelPlayed only grows, so the furthest level reached is never lowered by an earlier
		// level.
		if (Settings.NextUnlockedPlayerLevel >= Settings.MaxLevelPlayed)
		{
			Settings.MaxLevelPlayed = Settings.NextUnlockedPlayerLevel;
		}
	}
	
	//
	// Cube breaking logic. Count down the breakables left in the container
	// the broken breakable belongs to; Update handles containers that reach zero.
	//
	public void HandleBreakable(GameObject breakable)
	{
		// First store off breakable event for this game
		Settings.localBreakableCount += 1;

		// Get the game object root associated with this
		GameObject containerGO = breakable.transform.parent.gameObject;
		
		// We don't really have a map, so scan list.
		for (int i = 0; i < BreakableContainerGOs.Count; i++)
		{
			BreakableContainer container = BreakableContainerGOs[i];
			if (container.Root == containerGO)
			{
				// No floor at zero: Update only acts on a count of exactly zero, so a container
				// whose count goes below zero is never broken or removed.
				container.NumBreakables--;
				// BreakableContainer is a struct, so the decremented copy must be written back
				// into the list; without this line the count in the list never changes.
				BreakableContainerGOs[i] = container;
				break;
			}
		}
	}
}
