// Stand-in for the Google Play Games plug-in and the Play services types it names: not Google's code,
// a plain offline sign-in and leaderboard with no server. The types at the end are only named in
// declarations of src/ that no code calls, so they are empty.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : ISocialPlatform
	{
		readonly PlayGamesLocalUser user = new PlayGamesLocalUser();
		// Each board's best score, kept in memory.
		readonly Dictionary<string, long> best = new Dictionary<string, long>();

		public static PlayGamesPlatform Activate()
		{
			PlayGamesPlatform platform = new PlayGamesPlatform();
			Social.Active = platform;
			return platform;
		}

		public ILocalUser localUser {
			get { return user; }
		}

		public void ReportScore(long score, string board, Action<bool> callback)
		{
			if (user.authenticated && (!best.ContainsKey(board) || best[board] < score)) {
				best[board] = score;
			}
			callback(user.authenticated);
		}

		public void ShowLeaderboardUI(string board)
		{
			Console.WriteLine("leaderboard " + board + ": " + (best.ContainsKey(board) ? best[board].ToString() : "no score"));
		}

		public void ShowLeaderboardUI()
		{
			if (best.Count == 0) {
				Console.WriteLine("leaderboards: no score");
			}
			foreach (string board in best.Keys) {
				ShowLeaderboardUI(board);
			}
		}

		public void ShowAchievementsUI()
		{
			Console.WriteLine("achievements shown");
		}
	}

	// Signs in an offline player.
	public class PlayGamesLocalUser : ILocalUser
	{
		public bool authenticated { get; private set; }

		public void Authenticate(Action<bool> callback)
		{
			authenticated = true;
			callback(true);
		}

		public class PlayerStats
		{
		}
	}
}

namespace GooglePlayGames.BasicApi
{
	public enum ResponseStatus
	{
	}

	public enum CommonStatusCodes
	{
	}
}

namespace GooglePlayGames.BasicApi.Events
{
	public interface IEvent
	{
	}
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
	public class Invitation
	{
	}

	public class TurnBasedMatch
	{
	}
}

namespace GooglePlayGames.BasicApi.Nearby
{
	public class EndpointDetails
	{
	}
}

namespace GooglePlayGames.BasicApi.SavedGame
{
	public interface ISavedGameMetadata
	{
	}
}

namespace GooglePlayGames.Native.PInvoke
{
	public class PlatformConfiguration
	{
	}
}

namespace Com.Google.Android.Gms.Common.Api
{
	public class Status
	{
	}

	public class PendingResult<R>
	{
	}

	public class GoogleApiClient
	{
	}
}

namespace Com.Google.Android.Gms.Games.Stats
{
	public class PlayerStats
	{
	}

	public class Stats_LoadPlayerStatsResultObject
	{
	}
}
