// Plain stand-in for Unity 3.x's Social API and Game Center: a sign-in stand-in. The local user is
// never signed in and Authenticate answers false, so nothing is ever reported.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface IAchievement
	{
		string id { get; set; }
		double percentCompleted { get; set; }
		void ReportProgress(Action<bool> callback);
	}

	class LocalUser : ILocalUser
	{
		public bool authenticated { get { return false; } }
		public void Authenticate(Action<bool> callback) { callback(false); }
	}

	class Achievement : IAchievement
	{
		public string id { get; set; }
		public double percentCompleted { get; set; }
		public void ReportProgress(Action<bool> callback) { callback(false); }
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	public static class GameCenterPlatform
	{
		public static void ShowDefaultAchievementCompletionBanner(bool value) { }
	}
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		static readonly ILocalUser s_LocalUser = new LocalUser();
		public static ILocalUser localUser { get { return s_LocalUser; } }
		public static void ReportScore(long score, string board, Action<bool> callback) { callback(false); }
		public static void ShowLeaderboardUI() { }
		public static void ShowAchievementsUI() { }
		public static IAchievement CreateAchievement() { return new Achievement(); }
	}
}
