// Stand-in for Google Play Games (GooglePlayGames) and Unity's Social.localUser: there is no account on this
// machine, so sign-in answers no and the leaderboard is not shown.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms {
	public class LocalUser {
		public Texture2D image => null;
		public string userName => null;
		public void Authenticate (Action<bool> callback) {
			callback (false);
		}
	}
}

namespace UnityEngine {
	public static class Social {
		public static LocalUser localUser = new LocalUser ();
	}
}

namespace GooglePlayGames.BasicApi {
	public class PlayGamesClientConfiguration {
		public class Builder {
			public PlayGamesClientConfiguration Build () {
				return new PlayGamesClientConfiguration ();
			}
		}
	}
}

namespace GooglePlayGames {
	using GooglePlayGames.BasicApi;
	using UnityEngine;

	public class PlayGamesPlatform {
		public static bool DebugLogEnabled;
		public static PlayGamesPlatform Instance { get; private set; }

		public static void InitializeInstance (PlayGamesClientConfiguration configuration) {
			Instance = new PlayGamesPlatform ();
		}
		public static void Activate () { }
		public void ShowLeaderboardUI (string leaderboardId) {
			if (DebugLogEnabled)
				Debug.Log ("ShowLeaderboardUI " + leaderboardId + ": not signed in");
		}
	}
}
