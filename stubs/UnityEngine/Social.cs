// Stand-in of the Unity engine's Social API (the sign-in and leaderboard service): sign-in always
// succeeds; scores and achievement progress are kept for the host to read and answered true.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms
{
	public interface ILocalUser
	{
		void Authenticate(Action<bool> callback);
	}
}

namespace UnityEngine
{
	public static class Social
	{
		class LocalUser : ILocalUser
		{
			public void Authenticate(Action<bool> callback) { callback?.Invoke(true); }
		}

		static LocalUser user = new LocalUser();
		/// <summary>What was reported: scores by board, progress by achievement, in order.</summary>
		public static readonly List<(string board, long score)> reportedScores = new List<(string, long)>();
		public static readonly List<(string achievement, double progress)> reportedProgress = new List<(string, double)>();

		internal static void Reset() { user = new LocalUser(); reportedScores.Clear(); reportedProgress.Clear(); }

		public static ILocalUser localUser { get { return user; } }

		public static void ReportScore(long score, string board, Action<bool> callback)
		{
			reportedScores.Add((board, score));
			callback?.Invoke(true);
		}

		public static void ReportProgress(string achievementID, double progress, Action<bool> callback)
		{
			reportedProgress.Add((achievementID, progress));
			callback?.Invoke(true);
		}
	}
}
