using UnityEngine;
using UnityEngine.SocialPlatforms;
 
#region Unity Pro only features
using UnityEngine.SocialPlatforms.GameCenter;
#endregion
 
/// <summary>
/// Created on first access, and that access starts Game Center sign-in.
/// </summary>
internal class GameCenterSingleton {
	
    private static GameCenterSingleton instance;
 
    public static GameCenterSingleton Instance
	{
        get {
            if (instance == null) {
                instance = new GameCenterSingleton ();
                instance.Initialize();
            }
            return instance;
        }
    }

 	// Initialize the game.
	// should be called once per app launch
    public void Initialize ()
	{
		// Authenticate is requested only when no user is signed in, so repeat calls are harmless.
		if (!IsUserAuthenticated ()) {
			// Authenticate and register a ProcessAuthentication callback
			// This call needs to be made before we can proceed to other calls in the Social API
			Social.localUser.Authenticate (ProcessAuthentication);
		}
	}

 	// Test for whether the user is properly logged in
    public bool IsUserAuthenticated () {
		if (Social.localUser.authenticated) {
			return true;
		}
		return false;
    }
	
	// Show the leaderboard user interface
    public void ShowLeaderboardUI () {
		if (IsUserAuthenticated ()) {
			Social.ShowLeaderboardUI ();
		}
    }
	
	// Show the achievements user interface
    public void ShowAchievementsUI () {
		if (IsUserAuthenticated ()) {
			Social.ShowAchievementsUI ();
		}
    }
	
	// Sets the leaderboard id of the scores you wish to send.
	// note that the leaderboard id on the dashboard on the itunes connect
	// and the id you pass here must be set to the same.
    public void SetPlayerScore (int totalPufferCount, int totalBreakableCount) {
		if (IsUserAuthenticated ()) {
			// The result callbacks are empty, so a failed report is neither noticed nor retried.
			Social.ReportScore (totalPufferCount, "Leaderboard_01", (bool success) => {
			            });
			
			Social.ReportScore (totalBreakableCount, "Leaderboard_03", (bool success) => {
								});	
			// Opens right after the reports are queued, not after they complete.
			Social.ShowLeaderboardUI ();
		}
    }
	
	// called when authentication completes
	private void ProcessAuthentication (bool success) {
		if (success == true) {
			// Passing true lets Game Center show its own banner when an achievement completes.
			GameCenterPlatform.ShowDefaultAchievementCompletionBanner (true);
		}
	}

	//called when the achievements are loaded	
	private void ProcessLoadedAchievements (IAchievement[] achievements) {
	}
	
	//Creates the achievement to give reward
	public void CreateAchievement(int achIdx){
		if (IsUserAuthenticated()) {
			//report all achievements not done yet.
			for(int i = 1; i <= achIdx; i++){
				IAchievement achievement = Social.CreateAchievement ();
				if(i<10){
					achievement.id = "Achievement_0"+i;
				}else{
					achievement.id = "Achievement_"+i;
				}
				
				achievement.percentCompleted = 100.0;
				achievement.ReportProgress (result => {
				          });
			}
		}
	}
}
