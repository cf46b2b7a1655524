// The start: does the host's part that a Unity player does from the built scenes. It registers
// builders for the first scenes (the scenes themselves are not part of the scripts), loads the
// first, runs frames and prints each scene load and what the player sees.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public static class LaunchScenes
{
	/// <summary>Registers the Logo, "Loading" and "MainMenu" scenes.</summary>
	public static void Register()
	{
		Engine.AddScene ("Logo", () => {
			Logo logo = new GameObject ("Logo").AddComponent<Logo> ();
			logo.nextSceneName = "Loading";
		});
		Engine.AddScene ("Loading", () => {
			TittleScreen title = Engine.Blanks (new GameObject ("TittleScreen").AddComponent<TittleScreen> ());
			title.Loading_Circle.SetActive (false);
		});
		Engine.AddScene ("MainMenu", () => {
			CheckMainMenuLoad load = Engine.Blanks (new GameObject ("CheckMainMenuLoad").AddComponent<CheckMainMenuLoad> ());
			load.MainMenu_Pannel.name = "MainMenu_Pannel";
			load.MainMenu_Pannel.SetActive (false);
			load.MainMenu_Environment.SetActive (false);
			Engine.Blanks (new GameObject ("CheckMain").AddComponent<CheckMain> ());
			Engine.Blanks (new GameObject ("CheckLevels").AddComponent<CheckLevels> ());
			Engine.Blanks (new GameObject ("Splash").AddComponent<Splash> ());
			LeaderboardManager leaderboard = new GameObject ("LeaderboardManager").AddComponent<LeaderboardManager> ();
			BonusScoreCounter counter = Engine.Blanks (new GameObject ("BonusScript").AddComponent<BonusScoreCounter> ());
			counter.gameObject.AddComponent<AudioSource> ();
			counter.Remote_Score = 100;
			counter.enabled = false;
			MainMenu menu = new GameObject ("MainMenu").AddComponent<MainMenu> ();
			menu.HideButtons = Enumerable.Range (1, 9).Select (i => new GameObject ("HideButton" + i)).ToArray ();
			menu.leaderboard = menu.LeaderBoard = leaderboard;
			menu.BonusScript = counter.gameObject;
			menu.Remote_Bonus = 100;
			Engine.Blanks (menu);
		});
	}
}

public static class Program
{
	public static void Main()
	{
		LaunchScenes.Register ();
		Engine.LoadScene ("Logo");
		string scenes = "";
		for (int frame = 0; frame < 12 * 50; frame++) {
			Engine.Frame (0.02f);
			string now = string.Join (", ", Engine.Scenes);
			if (now != scenes) {
				Console.WriteLine ("{0,5:0.00} s  scenes loaded: {1}", Time.time, now);
				scenes = now;
			}
		}
		Console.WriteLine ("Main menu panel shown: {0}", GameObject.Find ("MainMenu_Pannel") != null);
		Console.WriteLine ("Welcome bonus offered: {0}", GameObject.Find ("Bonus") != null);
		Console.WriteLine ("Diamond: {0}", PlayerPrefs.GetInt ("Diamond"));
	}
}
