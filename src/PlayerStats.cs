/*
 * Holds the player's saved progress, settings and per-level statistics in one Unity component that
 * survives scene loads, and moves that progress between live fields, two per-mode snapshots
 * (practice and challenge) and PlayerPrefs. Awake allocates the arrays and the mode snapshots,
 * then calls loadPlayerPrefs. That method fills the snapshots from saved keys and copies the
 * active mode's snapshot into the live fields; pausing or quitting writes everything back through
 * storePlayerPrefs. Switching modes goes through SaveDataForGameMode and RestoreDataForGameMode,
 * which copy between the live fields and one snapshot. Per-level int arrays are stored as
 * '|'-separated strings and bool arrays as strings of '1' and '0', while two lock counters let
 * several callers pause the game or lock controls independently.
 */
using UnityEngine;

public class PlayerStats : MonoBehaviour 
{

	/// <summary>
	/// Live lives count for the mode being played, read and written through PlayerLives and changed
	/// by IncrementPlayerLives and DecrementPlayerLives.
	/// </summary>
	public int playerLives;
	public int PlayerLevel;
	/// <summary>
	/// Set by Awake for the first instance, or found lazily by Instance; a second component that
	/// wakes up is destroyed instead of replacing it.
	/// </summary>
	private static PlayerStats s_Instance;

	public int maxLevelPlayed;
	/// <summary>
	/// Backing field of NextUnlockedPlayerLevel; storePlayerPrefs saves it under the current mode's
	/// level key, so it is what PlayerLevel becomes on the next load.
	/// </summary>
	public int m_NextUnlockedPlayerLevel;
	/// <summary>
	/// Lives value that gets persisted and restored, kept apart from the running playerLives count.
	/// </summary>
	public int PlayerLivesLastRecorded;


	/// <summary>
	/// Live per-level arrays for the mode being played, each sized Constants.kMaxLevels in Awake
	/// and indexed by level number. Status values written by this class are 0 after a reset and 1
	/// for levels opened for play; shot scores reset to 99.
	/// </summary>
	public int[] levelPlayedStatus;
	public int[] levelPlayedShotScore;
	public int[] AngelCount;
	public int[] BreakableCount;
	/// <summary>
	/// One flag per how-to screen, sized Constants.kHowToScreenCount, shared by both modes and
	/// saved as a string of '1' and '0'.
	/// </summary>
	public bool[] HowToScreensShown;

	// playerprefs
	private int PlayerLevelPracticeMode;
	/// <summary>
	/// Practice-mode snapshot: while challenge mode is live these hold practice progress so
	/// storePlayerPrefs can still save it, and while practice mode is live the live fields are
	/// saved under the practice keys instead.
	/// </summary>
	private int PlayerLivesPracticeMode;
	private int NextUnlockedPlayerLevelPracticeMode;
	public int MaxLevelPlayedPracticeMode;
	private int PlayerLivesLastRecordedPracticeMode;
	private int[] LevelPlayedStatusPracticeMode;
	private int[] LevelPlayedShotScorePracticeMode;
	private int[] AngelCountPracticeMode;
	private int[] BreakableCountPracticeMode;

	// playerprefs
	private int PlayerLevelChallengeMode;
	/// <summary>
	/// Challenge-mode snapshot, used the same way as the practice fields above.
	/// </summary>
	private int PlayerLivesChallengeMode;
	private int NextUnlockedPlayerLevelChallengeMode;
	private int PlayerLivesLastRecordedChallengeMode;
	private int MaxLevelPlayedChallengeMode;
	/// <summary>
	/// Lives recorded per level index; ResetFamilyForChallengeMode reads the entry at a family's
	/// first level to restore lives when that family is replayed.
	/// </summary>
	public int [] PlayerLivesTillLastFamilyPlayedChallengeMode;
	private int[] LevelPlayedStatusChallengeMode;
	private int[] LevelPlayedShotScoreChallengeMode;
	private int[] AngelCountChallengeMode;
	private int[] BreakableCountChallengeMode;
	public bool IsGamePurchased;

	// sound variables
	public bool musicOff = false;
	public bool soundOff = false;
	public bool gameModePracticePlay;
	public AudioClip ButtonClickedSound;
	public AudioClip TargetBreakSound;
	public AudioClip CannonShotSound;
	public AudioClip MainMenuMusic;
	public AudioClip DevilSound;
	public AudioClip AngelSound;
	public AudioSource soundAudioSource;
	public AudioSource musicAudioSource;
	public bool gameStart = true;


	// font variables
	public Font FontSmall;
	public Font FontLarge;
	public Material FontSmallMaterial_Brown;
	public Material FontLargeMaterial_Brown;
	public Material FontSmallMaterial_White;
	public Material FontLargeMaterial_White;
	public GameObject ProjectileFailEffect;

	/// <summary>
	/// The player's turret choice; UseTwoBarrelTurret reports it only while the current level
	/// allows two barrels.
	/// </summary>
	private bool m_UseTwoBarrelTurret;
	public int ProjectileScale = 1;


	public int playerLocalTargetsHit;
	public int playerLocalShots;
	public int localAngelCount;
	public int localBreakableCount;

	public bool levelWon;
	public bool gameOver;
	/// <summary>
	/// Set at the end of Awake so OnApplicationPause does nothing before prefs are loaded and the
	/// arrays exist.
	/// </summary>
	private bool m_IsAwakeSet;

	/// <summary>
	/// Nesting counters behind IsGamePaused and PlayerControlsEnabled; each set adjusts them by one
	/// instead of overwriting them.
	/// </summary>
	private int GamePausedLockCount;
	private int PlayerControlsLockCount;

	// for button with border scaling on ipad
	public Texture2D[] ButtonNormals;
	public Texture2D[] ButtonHovers;
	
	// some member variables to allows our gui styles to be modified at runtime.
	// increases our control over how the boxes and layouts look
	public GUISkin DefaultGUISkin;
	
	/// <summary>
	/// An explicit static constructor, even an empty one, keeps C# from marking the type
	/// beforefieldinit, so static initialization runs no earlier than first use of the type.
	/// </summary>
	static PlayerStats () {}
	
	/// <summary>
	/// Returns the cached instance, or on first use looks up the scene object named "Game" and
	/// takes its PlayerStats component; that object must exist with this component before anything
	/// reads Instance.
	/// </summary>
	public static PlayerStats Instance
	{
		get 
		{
			if( s_Instance == null )
			{
				GameObject singletonObj = GameObject.Find("Game");
				
				s_Instance = singletonObj.GetComponent<PlayerStats>();
			}
			
			return s_Instance;
		}
	}
	
	/// <summary>
	/// Runs after Awake, so the singleton and its saved state are already set up; the large font is
	/// picked whenever Helpers.UIScale exceeds 1.
	/// </summary>
	void Start()
	{

		// select the font
		DefaultGUISkin.font = (Helpers.UIScale > 1 ? FontLarge : FontSmall);
		
		// select the button background
		DefaultGUISkin.button.normal.background = Helpers.FindBestSizedImage( ButtonNormals ); 
		DefaultGUISkin.button.hover.background = Helpers.FindBestSizedImage( ButtonHovers );
		
		// sign in to Game Center once per launch
		GameCenterSingleton.Instance.Initialize();
	}
	
	// when the application loses focus, save out the state and jump to the start screen
	#region Application State Methods
	void OnApplicationPause( bool pauseVal ) 
	{
		
		// Pause events can arrive before Awake has finished; without this guard an early pause
		// would write empty snapshots over stored progress.
		if( !m_IsAwakeSet )
			return;
		
		if (pauseVal)
		{
			
			// Saving on pause matters on mobile, where the process can be ended without
			// OnApplicationQuit being called.
			storePlayerPrefs();
			
		}
		else
		{
			
			// before actually allowing the player to continue, load their stats up from last time
			loadPlayerPrefs ( );
			
			if( !Application.isEditor && !StoreController.Instance.IsInProgress ) // if we happen to load up the game in the editor, don't jump back to the main menu
			{
				// if we switch to the game again, jump back to the start (main menu) for whatever reason
				GameStateController gameState = GetComponent<GameStateController>();
				gameState.PushState( GameState.Mainmenu, true );
			}
			
		}
		
	}
	
	void OnApplicationQuit() 
	{
		
		// store out cur values when quiting
		storePlayerPrefs();
		
	}
	


	/// <summary>
	/// Writes every progress value to PlayerPrefs. The live fields belong to the active mode, so
	/// that mode's keys are written from them and the other mode's keys from its snapshot. For
	/// example, in challenge mode NextUnlockedPlayerLevel goes to "PlayerLevelChallengeMode" and
	/// NextUnlockedPlayerLevelPracticeMode goes to "PlayerLevelPracticeMode"; the shared settings
	/// after the branches are written either way.
	/// </summary>
	public void storePlayerPrefs ()
	{
		if (!GameModePracticePlay)
		{
			PlayerPrefs.SetInt("PlayerLevelPracticeMode", NextUnlockedPlayerLevelPracticeMode);
			PlayerPrefs.SetInt("MaxLevelPlayedPracticeMode", MaxLevelPlayedPracticeMode);
			PlayerPrefs.SetInt("PlayerLivesPracticeMode", PlayerLivesLastRecordedPracticeMode);

			SetLevelPrefsByName("LevelPlayedStatusPracticeMode", LevelPlayedStatusPracticeMode);
			SetLevelPrefsByName("LevelPlayedShotScorePracticeMode", LevelPlayedShotScorePracticeMode);
			SetLevelPrefsByName("AngelCountPracticeMode", AngelCountPracticeMode);
			SetLevelPrefsByName("BreakableCountPracticeMode", BreakableCountPracticeMode);


			PlayerPrefs.SetInt("PlayerLevelChallengeMode", NextUnlockedPlayerLevel);
			PlayerPrefs.SetInt("MaxLevelPlayedChallengeMode", MaxLevelPlayed);
			PlayerPrefs.SetInt("PlayerLivesChallengeMode", PlayerLivesLastRecorded);
			// The per-level lives array has no practice counterpart, so both branches save the
			// same array.
			SetLevelPrefsByName("PlayerLivesTillLastFamilyPlayedChallengeMode", PlayerLivesTillLastFamilyPlayedChallengeMode);

			SetLevelPrefsByName("LevelPlayedStatusChallengeMode", levelPlayedStatus);
			SetLevelPrefsByName("LevelPlayedShotScoreChallengeMode", levelPlayedShotScore);
			SetLevelPrefsByName("AngelCountChallengeMode", AngelCount);
			SetLevelPrefsByName("BreakableCountChallengeMode", BreakableCount);
		}
		else
		{
			PlayerPrefs.SetInt("PlayerLevelPracticeMode", NextUnlockedPlayerLevel);
			PlayerPrefs.SetInt("MaxLevelPlayedPracticeMode", MaxLevelPlayed);
			PlayerPrefs.SetInt("PlayerLivesPracticeMode", PlayerLivesLastRecorded);

			SetLevelPrefsByName("LevelPlayedStatusPracticeMode", levelPlayedStatus);
			SetLevelPrefsByName("LevelPlayedShotScorePracticeMode", levelPlayedShotScore);
			SetLevelPrefsByName("AngelCountPracticeMode", AngelCount);
			SetLevelPrefsByName("BreakableCountPracticeMode", BreakableCount);
			
			PlayerPrefs.SetInt("PlayerLevelChallengeMode", NextUnlockedPlayerLevelChallengeMode);
			PlayerPrefs.SetInt("MaxLevelPlayedChallengeMode", MaxLevelPlayedChallengeMode);
			PlayerPrefs.SetInt("PlayerLivesChallengeMode", PlayerLivesLastRecordedChallengeMode);
			SetLevelPrefsByName("PlayerLivesTillLastFamilyPlayedChallengeMode", PlayerLivesTillLastFamilyPlayedChallengeMode);

			SetLevelPrefsByName("LevelPlayedStatusChallengeMode", LevelPlayedStatusChallengeMode);
			SetLevelPrefsByName("LevelPlayedShotScoreChallengeMode", LevelPlayedShotScoreChallengeMode);
			SetLevelPrefsByName("AngelCountChallengeMode", AngelCountChallengeMode);
			SetLevelPrefsByName("BreakableCountChallengeMode", BreakableCountChallengeMode);
		}
		
		// Marks that saved data exists; loadPlayerPrefs treats a missing or zero value as a first
		// run.
		PlayerPrefs.SetInt("GameStart", 1);
		SetLevelPrefsByName("HowToScreensShown", HowToScreensShown);

		PlayerPrefs.SetInt("GameModePracticePlay", GameModePracticePlay ? 1 : 0);

		PlayerPrefs.SetInt( "SoundOff", SoundOff ? 1 : 0 );
		PlayerPrefs.SetInt( "MusicOff", MusicOff ? 1 : 0 );

	}

	/// <summary>
	/// PlayerPrefs.GetInt returns 0 for a missing key, so a zero "GameStart" means nothing was
	/// saved; every value is then reset to starting defaults instead of being read.
	/// </summary>
	public void loadPlayerPrefs()
	{
		if (0 == PlayerPrefs.GetInt("GameStart"))
		{
			GameStart = true;
			PlayerLevel = 0;
			NextUnlockedPlayerLevel = PlayerLevel;
			playerLives = 0;
			PlayerLivesLastRecorded = 0;
			gameModePracticePlay = false;
			musicOff = false;
			soundOff = false;

			for (int i = 0; i < Constants.kHowToScreenCount; i++)
			{
				HowToScreensShown[i] = false;
			}
			
			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				setLevelPlayedStatus(i,0);
				setLevelPlayedShotScore(i,99);
				AngelCount[i] = 0;
				BreakableCount[i] = 0;
			}

			PlayerLevelPracticeMode = 0;
			MaxLevelPlayedPracticeMode = 0;
			PlayerLivesPracticeMode = 0;
			PlayerLivesLastRecorded = 0;
			for (int i = 0; i < Constants.kMaxLevels; i++ )
			{
				LevelPlayedStatusPracticeMode[i] = 0;
				LevelPlayedShotScorePracticeMode[i] = 99;
				AngelCountPracticeMode[i] = 0;
				BreakableCountPracticeMode[i] = 0;
			}

			PlayerLevelChallengeMode = 0;
			MaxLevelPlayedChallengeMode = 0;
			PlayerLivesChallengeMode = 0;
			PlayerLivesLastRecorded = 0;
			for (int i = 0; i < Constants.kMaxLevels; i++ )
			{
				LevelPlayedStatusChallengeMode[i] = 0;
				LevelPlayedShotScoreChallengeMode[i] = 99;
				AngelCountChallengeMode[i] = 0;
				BreakableCountChallengeMode[i] = 0;
				PlayerLivesTillLastFamilyPlayedChallengeMode[i] = 0;
			}
			
			// On Android a first run counts as purchased and opens the opening levels through
			// ResetGameForPurchase. On other platforms play starts in practice mode at level 70,
			// with levels 70 to 74 opened in the live array and in both snapshots.
			if (Application.platform == RuntimePlatform.Android)
			{
				IsGamePurchased = true;
				ResetGameForPurchase();			
			}
			else
			{
				GameModePracticePlay = true;
				PlayerLevel = 70;
				NextUnlockedPlayerLevel = PlayerLevel;

				for (int i = 70; i < 75; i++)
				{
					setLevelPlayedStatus(i,1);
					LevelPlayedStatusPracticeMode[i] = 1;
					LevelPlayedStatusChallengeMode[i] = 1;
				}
			}
		}
		else
		{
			GameStart = false;

			// The saved mode flag decides further down which snapshot is copied into the live
			// fields.
			GameModePracticePlay = (1 == PlayerPrefs.GetInt("GameModePracticePlay"));

			PlayerLevelPracticeMode = PlayerPrefs.GetInt("PlayerLevelPracticeMode");
			// Only one level value is saved per mode, so it seeds both the level and the next
			// unlocked level.
			NextUnlockedPlayerLevelPracticeMode = PlayerLevelPracticeMode;
			MaxLevelPlayedPracticeMode = PlayerPrefs.GetInt("MaxLevelPlayedPracticeMode");
			PlayerLivesPracticeMode = PlayerPrefs.GetInt("PlayerLivesPracticeMode");
			PlayerLivesLastRecordedPracticeMode = PlayerLivesPracticeMode;
			PlayerLivesLastRecorded = PlayerLivesPracticeMode;
			
			// Each array falls back to its default (0, or 99 for shot scores) when its saved
			// string is missing or has the wrong number of entries; see GetLevelPrefsByName.
			GetLevelPrefsByName("LevelPlayedStatusPracticeMode", ref LevelPlayedStatusPracticeMode, 0);
			GetLevelPrefsByName("LevelPlayedShotScorePracticeMode", ref LevelPlayedShotScorePracticeMode, 99);
			GetLevelPrefsByName("AngelCountPracticeMode", ref AngelCountPracticeMode, 0 );
			GetLevelPrefsByName("BreakableCountPracticeMode", ref BreakableCountPracticeMode, 0);


			PlayerLevelChallengeMode = PlayerPrefs.GetInt("PlayerLevelChallengeMode");
			NextUnlockedPlayerLevelChallengeMode = PlayerLevelChallengeMode;
			MaxLevelPlayedChallengeMode = PlayerPrefs.GetInt("MaxLevelPlayedChallengeMode");
			PlayerLivesChallengeMode = PlayerPrefs.GetInt("PlayerLivesChallengeMode");
			PlayerLivesLastRecordedChallengeMode = PlayerLivesChallengeMode;
			GetLevelPrefsByName("PlayerLivesTillLastFamilyPlayedChallengeMode", ref PlayerLivesTillLastFamilyPlayedChallengeMode, 0 );
			
			GetLevelPrefsByName("LevelPlayedStatusChallengeMode", ref LevelPlayedStatusChallengeMode, 0);
			GetLevelPrefsByName("LevelPlayedShotScoreChallengeMode", ref LevelPlayedShotScoreChallengeMode, 99);
			GetLevelPrefsByName("AngelCountChallengeMode", ref AngelCountChallengeMode, 0 );
			GetLevelPrefsByName("BreakableCountChallengeMode", ref BreakableCountChallengeMode, 0);

			GetLevelPrefsByName("HowToScreensShown", ref HowToScreensShown, false);

			// Restores the flags and applies them to the two AudioSources in the same step, so
			// mute state matches the settings right after loading.
			musicAudioSource.mute = musicOff = (1 == PlayerPrefs.GetInt("MusicOff"));
			soundAudioSource.mute = soundOff = (1 == PlayerPrefs.GetInt("SoundOff"));

			// A saved practice level from 0 to 60 is taken as a purchase; a level outside that
			// range, such as 70, leaves IsGamePurchased as it was.
			if (PlayerLevelPracticeMode <= 60 && PlayerLevelPracticeMode >= 0)
			{
				IsGamePurchased = true;
			}

			// Purchased players get the saved mode's snapshot copied into the live fields.
			// Otherwise the game is forced into practice mode at level 70, and only levels 70 to
			// 74 are refreshed from the practice snapshot.
			if (IsGamePurchased)
			{
				if (GameModePracticePlay)
				{
					PlayerLevel = PlayerLevelPracticeMode;
					NextUnlockedPlayerLevel = PlayerLevel;
					MaxLevelPlayed = MaxLevelPlayedPracticeMode;
					PlayerLives = PlayerLivesPracticeMode;
					PlayerLivesLastRecorded = PlayerLives;

					for (int i = 0; i < Constants.kMaxLevels; i++)
					{
						setLevelPlayedStatus(i,LevelPlayedStatusPracticeMode[i]);
						setLevelPlayedShotScore(i,LevelPlayedShotScorePracticeMode[i]);
						AngelCount[i] = AngelCountPracticeMode[i];
						BreakableCount[i] = BreakableCountPracticeMode[i];
					}
				}
				else
				{
					PlayerLevel = PlayerLevelChallengeMode;
					NextUnlockedPlayerLevel = PlayerLevel;
					MaxLevelPlayed = MaxLevelPlayedChallengeMode;
					PlayerLives = PlayerLivesChallengeMode;
					PlayerLivesLastRecorded = PlayerLives;

					for (int i = 0; i < Constants.kMaxLevels; i++)
					{
						setLevelPlayedStatus(i,LevelPlayedStatusChallengeMode[i]);
						setLevelPlayedShotScore(i,LevelPlayedShotScoreChallengeMode[i]);
						AngelCount[i] = AngelCountChallengeMode[i];
						BreakableCount[i] = BreakableCountChallengeMode[i];
					}
				}
			}
			else
			{
				GameModePracticePlay = true;
				PlayerLevel = 70;
				NextUnlockedPlayerLevel = PlayerLevel;

				for (int i = 70; i < 75; i++)
				{
					setLevelPlayedStatus(i,LevelPlayedStatusPracticeMode[i]);
					setLevelPlayedShotScore(i,LevelPlayedShotScorePracticeMode[i]);
					AngelCount[i] = AngelCountPracticeMode[i];
					BreakableCount[i] = BreakableCountPracticeMode[i];
				}
			}
		}
		
	}
	#endregion
	
	#region PlayerPref Methods
	// array of bools stored as 1/0 characters
	public void SetLevelPrefsByName(string name, bool [] values)
	{
		// Builds one character per element, so {true, false, true} becomes "101" and the string
		// length equals the array length.
		string str = string.Empty;
		for (int i = 0; i < values.Length; i++)
		{
			str = str + (values[i] ? '1' : '0');
		}
		PlayerPrefs.SetString(name, str );  
	}
	
	/// <summary>
	/// Reads characters up to the shorter of the stored string and the array, and gives
	/// defaultValue to every element past the stored string. For example, a stored "10" read into
	/// four elements gives true, false, default, default; a missing key yields an empty string, so
	/// every element takes the default.
	/// </summary>
	public void GetLevelPrefsByName(string name, ref bool [] values, bool defaultValue)
	{
		string str = PlayerPrefs.GetString(name);
		int loopCount = str.Length >= values.Length ? values.Length : str.Length;
		for (int i = 0; i < loopCount; i++)
		{
			values[i] = str[i] == '1';
		}
		
		for (int i = loopCount; i < values.Length; i++)
		{
			values[i] = defaultValue;
		}
	}
	// array of ints stored with |


	public void SetLevelPrefsByName(string prefName, int [] arr)
	{
		// Writes exactly Constants.kMaxLevels values, each followed by '|', so for three levels
		// {0, 1, 2} becomes "0|1|2|"; arr must hold at least that many elements.
		string tmp = string.Empty;
		for (int i = 0; i < Constants.kMaxLevels; i++)
		{
			tmp = tmp + arr[i]; 
			tmp += "|";
		}
		
		PlayerPrefs.SetString(prefName, tmp );
	}
	
	public void GetLevelPrefsByName(string prefName, ref int [] arr, int initVal)
	{
		// Lets a caller pass an unallocated array; the new one is handed back through ref.
		if (arr == null)
		{
			arr = new int[Constants.kMaxLevels];
		}
		
		string tmp = PlayerPrefs.GetString(prefName);
		string [] vals = tmp.Split('|');
		
		// length is + 1 because the split has the last value from the string and nothing else for the size of the array + 1
		if (Constants.kMaxLevels + 1 != vals.Length)
		{
			// Any count mismatch, including the single empty piece from a missing key, discards
			// the whole string and fills every level with initVal.
			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				arr[i] = initVal;
			}
		}
		else
		{
			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				int temp;
				// An entry that fails to parse falls back to initVal for that level only; the
				// other levels keep their saved values.
				if (int.TryParse(vals[i],out temp))
				{
					arr[i] = temp;
				}
				else
				{
					arr[i] = initVal;
				}
			}
		}
	}
	#endregion
	
	/// <summary>
	/// The first instance claims the singleton, allocates the live arrays and survives scene loads;
	/// any later copy is destroyed immediately, so only one set of stats exists.
	/// </summary>
	void Awake( ) 
	{
		
		if (s_Instance == null) {
			s_Instance = this;
			levelPlayedStatus = new int[Constants.kMaxLevels];
			levelPlayedShotScore = new int[Constants.kMaxLevels];
			AngelCount = new int[Constants.kMaxLevels];
			BreakableCount = new int[Constants.kMaxLevels];
			DontDestroyOnLoad( gameObject );
		} else if( s_Instance != this ) {
			DestroyImmediate( gameObject ); // since we are entering from the bootstrap scene only the real instance lives into the game scene
			return;
		}
		
		Screen.fullScreen = false;
		Screen.orientation = ScreenOrientation.LandscapeLeft;

		// Needs at least two AudioSource components on this object: the first becomes the sound
		// source and the second the music source, matching the mute flags applied in
		// loadPlayerPrefs.
		AudioSource[] aSources = GetComponents<AudioSource> ();
		soundAudioSource = aSources[0];
		musicAudioSource = aSources[1];
		// Must run before loadPlayerPrefs, which writes into the snapshot arrays and
		// HowToScreensShown that this allocates.
		InitializeForGameModeStats();
		
		loadPlayerPrefs();
		
		m_IsAwakeSet = true;
		// In the editor or web player, saved progress is overridden after loading. Everything is
		// marked purchased and seen, practice mode is set, level statuses become 2 with shot
		// scores of 5, and play starts at level 0 with level 1 next.
		if (Application.isEditor || Application.isWebPlayer)
		{
			PlayerLevel = Constants.kMaxLevels;
			IsGamePurchased = true;
			GameStart = false;
			GameModePracticePlay = true;
			
			
			for (int i = 0; i < Constants.kHowToScreenCount; i++)
			{
				HowToScreensShown[i] = true;
			}

			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				if (i <= PlayerLevel)
				{
					setLevelPlayedStatus(i, 2);
				}
				else
				{
					setLevelPlayedStatus(i, 1);
				}
				levelPlayedShotScore[i] = 5;
				PlayerLivesTillLastFamilyPlayedChallengeMode[i] = i;
			}
			
			PlayerLevel = 0;
			MaxLevelPlayed = Constants.kMaxLevels;
			NextUnlockedPlayerLevel = PlayerLevel + 1;			
		}
	}
	

	
	/// <summary>
	/// Gives levels 0 to 60 status 1 and the rest status 0, sets the highest level played to 60 and
	/// zeroes every shot score; only the live fields change.
	/// </summary>
	public void SetGameModeForGodMode()
	{
		int lastLevelPlayed = 60;
		MaxLevelPlayed = lastLevelPlayed;
		for (int i = 0; i < Constants.kMaxLevels; ++i)
		{
			if (i <= lastLevelPlayed)
			{
				setLevelPlayedStatus(i,1);
			}
			else
			{
				setLevelPlayedStatus(i,0);
			}
			setLevelPlayedShotScore(i,0);
		}	
	}
	


	/// <summary>
	/// Allocates fresh, zero-filled snapshot arrays and zeroes the snapshot scalars; it also
	/// allocates HowToScreensShown.
	/// </summary>
	private void InitializeForGameModeStats()
	{
		PlayerLevelPracticeMode = 0;
		PlayerLivesPracticeMode = 0;
		NextUnlockedPlayerLevelPracticeMode = 0;
		MaxLevelPlayedPracticeMode = 0;
		PlayerLivesLastRecordedPracticeMode = 0;
		LevelPlayedStatusPracticeMode = new int[Constants.kMaxLevels];
		LevelPlayedShotScorePracticeMode = new int[Constants.kMaxLevels];
		AngelCountPracticeMode = new int[Constants.kMaxLevels];
		BreakableCountPracticeMode = new int[Constants.kMaxLevels];
		HowToScreensShown = new bool[Constants.kHowToScreenCount];

		PlayerLevelChallengeMode = 0;
		PlayerLivesChallengeMode = 0;
		NextUnlockedPlayerLevelChallengeMode = 0;
		MaxLevelPlayedChallengeMode = 0;
		PlayerLivesLastRecordedChallengeMode = 0;
		PlayerLivesTillLastFamilyPlayedChallengeMode = new int[Constants.kMaxLevels];
		LevelPlayedStatusChallengeMode = new int[Constants.kMaxLevels];
		LevelPlayedShotScoreChallengeMode = new int[Constants.kMaxLevels];
		AngelCountChallengeMode = new int[Constants.kMaxLevels];
		BreakableCountChallengeMode = new int[Constants.kMaxLevels];
	}

	/// <summary>
	/// Overwrites the live fields from one mode's snapshot, so live progress for the other mode is
	/// lost unless SaveDataForGameMode copied it out first.
	/// </summary>
	public void RestoreDataForGameMode(bool isPracticeMode)
	{
		if (isPracticeMode)
		{
			PlayerLevel = PlayerLevelPracticeMode;
			PlayerLives = PlayerLivesPracticeMode;
			NextUnlockedPlayerLevel = NextUnlockedPlayerLevelPracticeMode;
			MaxLevelPlayed = MaxLevelPlayedPracticeMode;
			PlayerLivesLastRecorded = PlayerLivesLastRecordedPracticeMode;
			
			// Only levels below the practice maximum are promoted, and the snapshot itself
			// changes, so the promotion is kept on the next save.
			for( int i = 0; i < MaxLevelPlayedPracticeMode; i++ ) 
			{
				
				// level unlocked, but no stats for the level
				if( LevelPlayedStatusPracticeMode[i] == 0 ) 
					LevelPlayedStatusPracticeMode[i] = 1;
			}
			
			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				setLevelPlayedStatus(i,LevelPlayedStatusPracticeMode[i]);
				setLevelPlayedShotScore(i,LevelPlayedShotScorePracticeMode[i]);
				AngelCount[i] = AngelCountPracticeMode[i];
				BreakableCount[i] = BreakableCountPracticeMode[i];
			}
		}
		else
		{
			PlayerLevel = PlayerLevelChallengeMode;
			PlayerLives = PlayerLivesChallengeMode;
			NextUnlockedPlayerLevel = NextUnlockedPlayerLevelChallengeMode;
			MaxLevelPlayed = MaxLevelPlayedChallengeMode;
			PlayerLivesLastRecorded = PlayerLivesLastRecordedChallengeMode;
			
			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				setLevelPlayedStatus(i,LevelPlayedStatusChallengeMode[i]);
				setLevelPlayedShotScore(i,LevelPlayedShotScoreChallengeMode[i]);
				AngelCount[i] = AngelCountChallengeMode[i];
				BreakableCount[i] = BreakableCountChallengeMode[i];
			}
		}

	}
	
	/// <summary>
	/// Copies the live fields into one mode's snapshot; both the snapshot's level and its next
	/// unlocked level take NextUnlockedPlayerLevel.
	/// </summary>
	public void SaveDataForGameMode(bool isPracticeMode)
	{	
		if (isPracticeMode)
		{
			PlayerLevelPracticeMode = NextUnlockedPlayerLevel;
			PlayerLivesPracticeMode = PlayerLivesLastRecorded;
			NextUnlockedPlayerLevelPracticeMode = NextUnlockedPlayerLevel;
			PlayerLivesLastRecordedPracticeMode = PlayerLivesLastRecorded;

			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				LevelPlayedStatusPracticeMode[i] = getLevelPlayedStatus(i);
				LevelPlayedShotScorePracticeMode[i] = getLevelPlayedShotScore(i);
				AngelCountPracticeMode[i] = AngelCount[i];
				BreakableCountPracticeMode[i] = BreakableCount[i];
			}
		}
		else
		{
			PlayerLevelChallengeMode = NextUnlockedPlayerLevel;
			PlayerLivesChallengeMode = PlayerLivesLastRecorded;
			NextUnlockedPlayerLevelChallengeMode = NextUnlockedPlayerLevel;
			MaxLevelPlayedChallengeMode = MaxLevelPlayed;
			PlayerLivesLastRecordedChallengeMode = PlayerLivesLastRecorded;

			for (int i = 0; i < Constants.kMaxLevels; i++)
			{
				LevelPlayedStatusChallengeMode[i] = getLevelPlayedStatus(i);
				LevelPlayedShotScoreChallengeMode[i] = getLevelPlayedShotScore(i);
				AngelCountChallengeMode[i] = AngelCount[i];
				BreakableCountChallengeMode[i] = BreakableCount[i];
			}
		}

	}

	/// <summary>
	/// Returns true when the current PlayerLevel is one of the listed levels; for example, 19 or 60
	/// gives true and 21 gives false.
	/// </summary>
	public bool IsPlayerLevelThresholdLevel( int pLevel )
	{
		if (
			  PlayerLevel == 4
			   || PlayerLevel == 9
			   || PlayerLevel == 14
			   || PlayerLevel == 19
			   || PlayerLevel == 20
			   || PlayerLevel == 34
			   || PlayerLevel == 39
			   || PlayerLevel == 44
			   || PlayerLevel == 49
			   || PlayerLevel == 54
			   || PlayerLevel == 59
			   || PlayerLevel == 60
			  )
		{
			return true;
		}
		
		return false;
	}
	
	public void ResetFamilyForChallengeMode()
	{
		// reset the level to the beginning of family it was in
		PlayerLevel = PlayerLevel / Constants.kNumMembersPerFamily * Constants.kNumMembersPerFamily;

		// Lives are restored from the value recorded for the family's first level.
		PlayerLivesLastRecorded = PlayerLivesTillLastFamilyPlayedChallengeMode[PlayerLevel];
		PlayerLives = PlayerLivesLastRecorded;
		
		// reset the levels in family
		for (int i = 0; i < Constants.kNumMembersPerFamily; i++)
		{
			// Each level in the family is reopened with status 1, a shot score of 99 and zero
			// angel and breakable counts.
			int curLvl = PlayerLevel + i;
			setLevelPlayedStatus(curLvl, 1);
			setLevelPlayedShotScore(curLvl, 99);
			AngelCount[curLvl] = 0;
			BreakableCount[curLvl] = 0;
		}
	}

	/// <summary>
	/// Wipes both snapshots and the live fields, with shot scores set to 9999, switches to
	/// challenge mode and opens levels 0 to 4 in the live array and both snapshots.
	/// </summary>
	public void ResetGameForPurchase()
	{
		// practice mode
		PlayerLevelPracticeMode = 0;
		NextUnlockedPlayerLevelPracticeMode = PlayerLevelPracticeMode;
		MaxLevelPlayedPracticeMode = 0;
		PlayerLivesPracticeMode = 0;
		PlayerLivesLastRecordedPracticeMode = 0;
		for (int i = 0; i < Constants.kMaxLevels; i++ )
		{
			LevelPlayedStatusPracticeMode[i] = 0;
			LevelPlayedShotScorePracticeMode[i] = 9999;
			AngelCountPracticeMode[i] = 0;
			BreakableCountPracticeMode[i] = 0;
		}

		// challenge mode
		PlayerLevelChallengeMode = 0;
		NextUnlockedPlayerLevelChallengeMode = PlayerLevelChallengeMode;
		MaxLevelPlayedChallengeMode = 0;
		PlayerLivesChallengeMode = 0;
		PlayerLivesLastRecordedChallengeMode = 0;
		for (int i = 0; i < Constants.kMaxLevels; i++ )
		{
			LevelPlayedStatusChallengeMode[i] = 0;
			LevelPlayedShotScoreChallengeMode[i] = 9999;
			AngelCountChallengeMode[i] = 0;
			BreakableCountChallengeMode[i] = 0;
			PlayerLivesTillLastFamilyPlayedChallengeMode[i] = 0;
		}

		GameModePracticePlay = false;
		PlayerLevel = 0;
		NextUnlockedPlayerLevel = PlayerLevel;
		playerLives = 0;
		PlayerLivesLastRecorded = 0;
		MaxLevelPlayed = 0;
		
		for (int i = 0; i < 5; i++)
		{
			setLevelPlayedStatus(i, 1);
			LevelPlayedStatusPracticeMode[i] = 1;
			LevelPlayedStatusChallengeMode[i] = 1;
		}

	}

	/// <summary>
	/// Resets only the live fields, the how-to flags and the per-level lives array; the mode
	/// snapshots stay as they were until saved over.
	/// </summary>
	public void ResetGame()
	{
		// When purchased, practice mode reopens every level below MaxLevelPlayedPracticeMode,
		// while challenge mode reopens levels 0 to 4 and clears the recorded lives per level.
		if (IsGamePurchased)
		{
			// reset the how to  screens
			for (int i = 0; i < Constants.kHowToScreenCount; i++)
			{
				HowToScreensShown[i] = false;
			}

			// reset the level values
			PlayerLevel = 0;
			PlayerLives = 0;
			NextUnlockedPlayerLevel = 0;
			MaxLevelPlayed = 0;
			PlayerLivesLastRecorded = 0;
			for (int i = 0; i < Constants.kMaxLevels; i++ )
			{
				setLevelPlayedStatus(i,0);
				setLevelPlayedShotScore(i,99);
				AngelCount[i] = 0;
				BreakableCount[i] = 0;
			}
			
			// open the levels that are available again
			if (GameModePracticePlay)
			{
				for (int i = 0; i < MaxLevelPlayedPracticeMode; i++)
				{
					setLevelPlayedStatus(i,1);
				}
			}
			else
			{
				for (int i = 0; i < 5; i++)
				{
					setLevelPlayedStatus(i, 1 );
				}

				for (int i = 0; i < Constants.kMaxLevels; i++)
				{
					 PlayerLivesTillLastFamilyPlayedChallengeMode[i] = 0;
				}
			}
		}
		else
		{
			// Unpurchased players go back to level 70 with levels 70 to 74 opened.
			PlayerLevel = 70;
			PlayerLives = 0;
			NextUnlockedPlayerLevel = 70;
			MaxLevelPlayed = 70;
			PlayerLivesLastRecorded = 0;
			for (int i = 0; i < Constants.kMaxLevels; i++ )
			{
				setLevelPlayedStatus(i,0);
				setLevelPlayedShotScore(i,99);
				AngelCount[i] = 0;
				BreakableCount[i] = 0;
			}
			
			// open the levels of the free family
			for (int i = 70; i < 75; i++)
			{
				setLevelPlayedStatus(i, 1 );
			}
		}
	}
	
	// achievements report functions
	#region Achievement Reporting Functions
	// in this game we don't want to report lower nextplayerlevel point values back to the server
	public int getValidAchievementId( int nextPlayerLevel )
	{
		// Maps a next-level value to a badge id: 0 gives 12, values up to 20 give the level
		// divided by Constants.kNumMembersPerFamily, exactly 30 gives 5, values up to 60 give one
		// family less than that division, and values above 60 give -1. With a family size of 5,
		// level 12 gives 2 and level 45 gives 8. The check for 30 comes first, so it wins over the
		// up-to-60 rule.
		int nextLevel = nextPlayerLevel;
		
		int badgeId = 1;
		if (nextPlayerLevel == 0)
		{
			badgeId = 12;
		}
		
		else if (nextPlayerLevel <= 20)
		{
			badgeId = nextLevel /Constants.kNumMembersPerFamily;
		}
		
		else if( nextPlayerLevel == 30 )
		{
			badgeId = 5;
		}
		
		else if ( nextPlayerLevel <= 60)
		{
			badgeId = ((nextLevel-Constants.kNumMembersPerFamily) / Constants.kNumMembersPerFamily);
		}
		else
		{
			badgeId = -1;
		}
		
		return badgeId;
	}
	
	public void ReportGameCenterScores()
	{
		GameCenterSingleton gc = GameCenterSingleton.Instance; 
		int breaks = 0;
		// Sums breakable counts only over levels below MaxLevelPlayed; levels at or beyond it are
		// ignored even if they hold counts.
		for(int i=0;i<MaxLevelPlayed;i++)
		{
			breaks += BreakableCount[i];
		}
		// The current lives count is what gets reported as the angel score.
		int angels = PlayerLives ;
				
		// Reporting is skipped when the Game Center singleton returns null.
		if( gc != null )
		{
			gc.SetPlayerScore( angels, breaks );
		}
	}

	#endregion
	
	
	
	#region Helper Functions
	
	#region PlayerState Helpers
	/// <summary>
	/// Paused while the counter is non-zero. Each true adds one and each false removes one, so
	/// true, true, false leaves the game paused.
	/// </summary>
	public bool IsGamePaused
	{
		get{ return GamePausedLockCount != 0; }
		set { GamePausedLockCount += (value == false ? -1 : +1); }
	}
	
	/// <summary>
	/// Uses the reverse convention: false adds a lock, true removes one, and controls are enabled
	/// only when the count is zero, so every disable needs a matching enable.
	/// </summary>
	public bool PlayerControlsEnabled 
	{
		get { return PlayerControlsLockCount == 0; } 
		set { PlayerControlsLockCount += (value == false ? +1 : -1); } // lock the player controls unless the level is actively being played
	}
	#endregion
	
	#region LocalStat Helpers
	public int PlayerLocalTargetsHit 
	{ 
		get { return playerLocalTargetsHit; }
		set{ playerLocalTargetsHit = value; }
	}

	public int PlayerLocalShots 
	{ 
		get { return playerLocalShots; }
		set { playerLocalShots = value; }
	}

	public int PlayerLives
	{
		get { return playerLives; }
		set { playerLives = value; }
	}
	
	/// <summary>
	/// In practice mode this lowers the count with a floor of 0, and in challenge mode it adds val;
	/// DecrementPlayerLives does the opposite in each mode.
	/// </summary>
	public void IncrementPlayerLives(int val)
	{
		if (gameModePracticePlay)
		{
			if (playerLives - val >= 0)
			{
				playerLives -= val;
			}
			else
			{
				playerLives = 0;
			}
		}
		else
		{
			playerLives+=val;
		}
	}

	/// <summary>
	/// Subtracts with a floor of 0 in challenge mode (3 lives minus 5 gives 0) and adds in practice
	/// mode.
	/// </summary>
	public void DecrementPlayerLives(int val)
	{
		if (gameModePracticePlay)
		{
			playerLives+=val;
		}
		else
		{
			if (playerLives - val >= 0)
			{
					playerLives-=val;
			}
			else
			{
					playerLives= 0;
			}
		}

	}

	public int NextUnlockedPlayerLevel
	{
		get{ return m_NextUnlockedPlayerLevel; }
		set { m_NextUnlockedPlayerLevel = value; }
	}
	#endregion
	
	#region LevelState Helpers
	public bool LevelWon
	{
		get{ return levelWon; }
		set { levelWon = value; }
	}
	
	public int MaxLevelPlayed
	{
		get{return maxLevelPlayed;}
		set{maxLevelPlayed=value;}
	}
	
	/// <summary>
	/// level must be from 0 to Constants.kMaxLevels - 1, or the array access throws; the same holds
	/// for the three accessors below.
	/// </summary>
	public void setLevelPlayedStatus(int level, int val)
	{
		levelPlayedStatus[level] = val;
	}
	
	public int getLevelPlayedStatus(int level)
	{
		return levelPlayedStatus[level];
	}
	
	public int getLevelPlayedShotScore(int level)
	{
		return levelPlayedShotScore[level];
	}
	
	public void setLevelPlayedShotScore(int level, int val)
	{
		levelPlayedShotScore[level] = val;
	}
	#endregion
	
	#region CannonController Helpers
	/// <summary>
	/// Movement is allowed on levels 40 to 69 and from 73 up; for example, 45 and 73 allow it,
	/// while 70 to 72 do not.
	/// </summary>
	public bool PlayerXMovementEnabled { get { return (PlayerLevel >= 40 && PlayerLevel < 70 ) || ( PlayerLevel >= 73 ); } }
	/// <summary>
	/// Two barrels are available on levels 21 to 69.
	/// </summary>
	public bool TwoBarellTurretEnabled { get { return PlayerLevel > 20 && PlayerLevel < 70; } }
	/// <summary>
	/// Setting only records the preference; the getter also requires TwoBarellTurretEnabled, so the
	/// choice is ignored outside levels 21 to 69 and takes effect again when a later level allows
	/// it.
	/// </summary>
	public bool UseTwoBarrelTurret { get { return (this.TwoBarellTurretEnabled && m_UseTwoBarrelTurret); } set { m_UseTwoBarrelTurret = value; } } 
	/// <summary>
	/// Projectile scaling is allowed on levels 15 to 69.
	/// </summary>
	public bool ProjectileScalingEnabled { get { return PlayerLevel >= 15 && PlayerLevel < 70; } } 
	public bool GameOver
	{
		get{ return gameOver; }
		set { gameOver = value; }
	}
	#endregion
	
	public bool GameStart
	{
		get{ return gameStart; }
		set{ gameStart = value; }
	}

	
	
	/// <summary>
	/// MusicOn and MusicOff share musicOff; setting them here does not change
	/// musicAudioSource.mute, which only loadPlayerPrefs updates. SoundOn and SoundOff work the
	/// same way with soundOff.
	/// </summary>
	public bool MusicOn
	{
		get { return !musicOff; }
		set { musicOff = !value; }
	}

	public bool MusicOff
	{
		get { return musicOff; }
		set { musicOff = value; }
	}
	
	
	
	public bool SoundOn
	{
		get { return !soundOff; }
		set { soundOff = !value; }
	}
	
	public bool SoundOff
	{
		get { return soundOff; }
		set { soundOff = value; }
	}
	
	/// <summary>
	/// storePlayerPrefs uses this flag to decide which mode's keys the live fields are saved under.
	/// </summary>
	public bool GameModePracticePlay
	{
		get { return gameModePracticePlay; }
		set { gameModePracticePlay = value; }
	}
	

	#endregion
}
