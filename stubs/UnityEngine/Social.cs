// Stand-in for the Unity engine's social API (Social, UnityEngine.SocialPlatforms). Until another
// platform is made active, the default one has no service behind it and refuses sign-in.
using System;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		bool authenticated { get; }
		void Authenticate(Action<bool> callback);
	}

	public interface ISocialPlatform
	{
		ILocalUser localUser { get; }
		void ShowAchievementsUI();
	}

	public class Local : ISocialPlatform, ILocalUser
	{
		public ILocalUser localUser { get { return this; } }
		public bool authenticated { get { return false; } }
		public void Authenticate(Action<bool> callback) { callback(false); }
		public void ShowAchievementsUI() { Console.WriteLine("achievements: no social platform"); }
	}
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
	// The scripts only name this namespace; no Game Center here.
	public class GameCenterPlatform : Local { }
}

namespace UnityEngine
{
	using UnityEngine.SocialPlatforms;

	public static class Social
	{
		public static ISocialPlatform Active = new Local();
		public static ILocalUser localUser { get { return Active.localUser; } }
	}
}
