// Stand-ins of the Unity engine's service modules: Analytics keeps the events it was sent;
// Advertisement is ready once initialised, counts the ads shown and answers Finished unless the host
// sets another result; Social (the sign-in and leaderboard service) signs the user in and keeps the
// scores and achievement progress it was sent. Nothing leaves the machine.
using System;
using System.Collections.Generic;

namespace UnityEngine.Analytics
{
	public enum AnalyticsResult { Ok }

	public static class Analytics
	{
		/// <summary>The events sent, in order (name and data).</summary>
		public static readonly List<(string name, IDictionary<string, object> data)> events = new List<(string, IDictionary<string, object>)>();

		public static AnalyticsResult CustomEvent(string customEventName, IDictionary<string, object> eventData)
		{
			events.Add((customEventName, eventData));
			return AnalyticsResult.Ok;
		}
	}
}

namespace UnityEngine.Advertisements
{
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions
	{
		public Action<ShowResult> resultCallback { get; set; }
	}

	public static class Advertisement
	{
		static bool initialized;
		/// <summary>How many ads were shown, and the result the next ones report (set by the host).</summary>
		public static int shownCount;
		public static ShowResult nextResult = ShowResult.Finished;

		internal static void Reset() { initialized = false; shownCount = 0; nextResult = ShowResult.Finished; }

		public static void Initialize(string gameId) { initialized = true; }
		public static bool IsReady() { return initialized; }
		public static void Show() { shownCount++; }
		public static void Show(string placementId, ShowOptions showOptions)
		{
			shownCount++;
			showOptions?.resultCallback?.Invoke(nextResult);
		}
	}
}
