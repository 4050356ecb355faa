// Stand-in for Google Play Games: there is no sign-in service here. Activate() makes it the
// active social platform; its local user's sign-in succeeds, and the achievements and leaderboard
// screens print what they would show.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform, ILocalUser
	{
		public static PlayGamesPlatform Instance { get; } = new PlayGamesPlatform();
		bool signedIn;

		public static PlayGamesPlatform Activate()
		{
			Social.Active = Instance;
			return Instance;
		}

		public ILocalUser localUser { get { return this; } }
		public bool authenticated { get { return signedIn; } }

		public void Authenticate(Action<bool> callback)
		{
			signedIn = true;
			Console.WriteLine("play games: signed in");
			callback(true);
		}

		public void ShowAchievementsUI() { Console.WriteLine("play games: achievements"); }
		public void ShowLeaderboardUI(string leaderboardId) { Console.WriteLine("play games: leaderboard " + leaderboardId); }
	}
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation { }
	public class TurnBasedMatch { }
}
