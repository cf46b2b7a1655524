/*
 * Checks the level reward flow with real counter components wired by reflection. Counter builds a
 * disabled counter, and the test or an end screen later enables it. From then on it counts its
 * labels up frame by frame, then pays diamonds and posts the leaderboard total. CharacterEnd and
 * CharacterEndCarAssembly run on their timers, and the tests check the order: cheer, then banners
 * or car frames, then ticks, then counters, with the rate prompt able to hold that order. The last
 * test changes the sound setting through the main menu scene and checks that the counters follow
 * it.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The level reward: a reward counter, COUNT, the two end screens that start the counters on
/// their timers; and the counters' sound key "S".
/// </summary>
public class RewardTests : EngineTest
{
	/// <summary>
	/// A reward counter as an end screen holds it: disabled, its own AudioSource off, a label per
	/// part, its score and divisor set, a real LeaderboardManager wired, its totals and Ok hidden.
	/// </summary>
	static T Counter<T>(int remoteScore, int divideNumber, int parts) where T : MonoBehaviour
	{
		T counter = Place<T>(typeof(T).Name);
		counter.enabled = false;
		counter.gameObject.AddComponent<AudioSource>().enabled = false;
		// Type.GetField returns null for a name the type lacks, so every counter type used here
		// must declare these public fields or SetValue throws.
		typeof(T).GetField("Remote_Score").SetValue(counter, remoteScore);
		typeof(T).GetField("DivideNumber").SetValue(counter, divideNumber);
		typeof(T).GetField("LeaderBoard").SetValue(counter, new GameObject("LeaderboardManager").AddComponent<LeaderboardManager>());
		foreach (string labels in new[] { "Display", "LBDisplay" })
			typeof(T).GetField(labels).SetValue(counter, Enumerable.Range(0, parts).Select(i => new GameObject(labels + i).AddComponent<Text>()).ToArray());
		foreach (string hidden in new[] { "Ok", "Show_Coins_Score", "LB_Score_C" })
			((GameObject)typeof(T).GetField(hidden).GetValue(counter)).SetActive(false);
		return counter;
	}

	static void Frames(int count)
	{
		for (int i = 0; i < count; i++) Engine.Frame();
	}

	static bool[] Enabled(GameObject[] counters)
	{
		// GetComponent<MonoBehaviour> returns the first MonoBehaviour on the object, and that has
		// to be the counter for this result to mean anything.
		return counters.Select(c => c.GetComponent<MonoBehaviour>().enabled).ToArray();
	}

	[Fact]
	public void ARewardCountsUpItsPartsThenPaysDiamondsAndPostsTheLeaderboardTotal()
	{
		PlayerPrefs.SetInt("Diamond", 40);
		PlayerPrefs.SetInt("LB_Score", 500);
		Car1_Task.Back_Key_Functionality = Car2_Task.Back_Key_Functionality = Car_3Tasks.Back_Key_Functionality = true;
		Car_4Tasks.Back_Key_Functionality = Car_5Tasks.Back_Key_Functionality = Car_6Tasks.Back_Key_Functionality = Car7Tasks.Back_Key_Functionality = true;
		Count_Task3 reward = Counter<Count_Task3>(100, 3, 3);
		AudioSource sound = reward.GetComponent<AudioSource>();
		// While the counter is disabled a frame changes nothing: the text stays empty and the
		// back-key flags stay raised.
		Engine.Frame();
		Assert.Equal("", reward.WinText.text);
		Assert.True(Car1_Task.Back_Key_Functionality);

		reward.enabled = true;
		Engine.Frame();
		// The first counting frame clears the back-key flag of every car task.
		Assert.False(Car1_Task.Back_Key_Functionality || Car2_Task.Back_Key_Functionality || Car_3Tasks.Back_Key_Functionality || Car_4Tasks.Back_Key_Functionality
			|| Car_5Tasks.Back_Key_Functionality || Car_6Tasks.Back_Key_Functionality || Car7Tasks.Back_Key_Functionality);
		int[] parts = reward.Display.Select(t => int.Parse(t.text)).ToArray();
		Assert.Equal(100, parts.Sum());
		// The three labels add up to the score, and the last one holds 34. Each leaderboard label
		// shows three times its part, so 34 shows as 102.
		Assert.Equal(34, parts[2]);
		Assert.Equal(parts.Select(p => (3 * p).ToString()), reward.LBDisplay.Select(t => t.text));
		// The count starts 50 below the score, so 100 gives "50" and 120 in the sound test gives
		// "70", and it rises by one each frame. The leaderboard count starts at 200.
		Assert.Equal("50", reward.WinText.text);
		Assert.Equal("200", reward.LBWinText.text);
		Assert.True(sound.enabled);
		Engine.Frame();
		Assert.Equal("51", reward.WinText.text);
		Assert.Equal("201", reward.LBWinText.text);

		Frames(49);
		// 51 plus 49 frames brings the count to exactly 100. On the next frame it holds at 100 and
		// shows "+100".
		Assert.Equal("100", reward.WinText.text);
		Assert.False(reward.Show_Coins_Score.activeSelf);
		Engine.Frame();
		Assert.Equal("100", reward.WinText.text);
		Assert.Equal("+100", reward.Show_Coins.text);
		Assert.True(reward.Show_Coins_Score.activeSelf);

		Frames(50);
		Assert.Equal("300", reward.LBWinText.text);
		Assert.Equal("+300", reward.LBScore_Display.text);
		Assert.True(reward.LB_Score_C.activeSelf);
		// The leaderboard count ends at 300, three times the score, and the sound turns off at
		// that point.
		Assert.False(sound.enabled);
		Assert.Equal(40, PlayerPrefs.GetInt("Diamond"));
		Engine.Run(0.1f);
		// About 0.1 seconds after counting ends, diamonds grow by the score: 40 + 100 = 140.
		Assert.Equal(140, PlayerPrefs.GetInt("Diamond"));
		Assert.False(reward.Ok.activeSelf);
		Assert.Empty(Social.reportedScores);

		Engine.Run(1f);
		Assert.True(reward.Ok.activeSelf);
		// A second later Ok shows and LB_Score rises by 300 to 800. That 800 is also the only
		// score reported.
		Assert.Equal(800, PlayerPrefs.GetInt("LB_Score"));
		Assert.Equal(new[] { (GPGSIds.leaderboard_high_score, 800L) }, Social.reportedScores);
		Engine.Run(2f);
		Assert.Equal(140, PlayerPrefs.GetInt("Diamond"));
		// Two more seconds change neither the diamonds nor the report count, so payment and
		// posting happen once.
		Assert.Single(Social.reportedScores);
		AssertClean();
	}

	[Fact]
	public void COUNTShowsUpToSixteenThenAddsSixteenDiamondsOnePerFrame()
	{
		PlayerPrefs.SetInt("Diamond", 40);
		COUNT count = Place<COUNT>("COUNT");
		AudioSource sound = count.gameObject.AddComponent<AudioSource>();
		sound.enabled = false;
		Engine.Frame();
		Assert.Equal("0", count.WinText.text);
		Assert.True(sound.enabled);
		Frames(16);
		// Sixteen frames after the "0" frame the label shows "16". The next frame holds it there
		// and turns the sound off.
		Assert.Equal("16", count.WinText.text);
		Engine.Frame();
		Assert.Equal("16", count.WinText.text);
		Assert.False(sound.enabled);

		Frames(30);
		Assert.Equal(40, PlayerPrefs.GetInt("Diamond"));
		// Diamonds stay at 40 for thirty frames, then start rising somewhere in the next twelve,
		// by one each frame and with the sound back on.
		Frames(12);
		int diamonds = PlayerPrefs.GetInt("Diamond");
		Assert.InRange(diamonds, 41, 50);
		Engine.Frame();
		Assert.Equal(diamonds + 1, PlayerPrefs.GetInt("Diamond"));
		Assert.True(sound.enabled);
		Engine.Run(1f);
		// After a second all sixteen are paid, 40 + 16 = 56, and the sound is off again.
		Assert.Equal(56, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal("16", count.WinText.text);
		Assert.False(sound.enabled);
		AssertClean();
	}

	/// <summary>
	/// CharacterEnd with its shop banners hidden and, in Count, the counter t7 enables on each
	/// entry: Count_Task4 on 0, 1 and 4, Count_Task6 on 2 and 3, Count_Task5 on 5 and 6.
	/// </summary>
	static CharacterEnd EndScreen()
	{
		CharacterEnd end = Place<CharacterEnd>("CharacterEnd");
		end.Mechanics = Animated("Mechanic", 12, false);
		end.Customer = Animated("Customer", 7, false);
		end.Tick = Animated("Tick", 34, false);
		end.Count = new[]
		{
			Counter<Count_Task4>(40, 4, 4).gameObject, Counter<Count_Task4>(40, 4, 4).gameObject,
			Counter<Count_Task6>(60, 6, 6).gameObject, Counter<Count_Task6>(60, 6, 6).gameObject,
			Counter<Count_Task4>(40, 4, 4).gameObject,
			Counter<Count_Task5>(50, 5, 5).gameObject, Counter<Count_Task5>(50, 5, 5).gameObject,
		};
		Hide(Banners(end));
		Hide(end.Rate_Us_Pannel);
		return end;
	}

	static GameObject[] Banners(CharacterEnd end)
	{
		return new[] { end.WellDone, end.WellDoneElectrician, end.ChassisRepair, end.CarWash, end.DentingShop, end.PaintShop, end.FuelShop };
	}

	[Fact]
	public void CharacterEndCheersShowsTheShopsTicksThenStartsEveryCounter()
	{
		PlayerPrefs.SetInt("Diamond", 10);
		CharacterEnd end = EndScreen();
		// The cheer animations start between 1.9 and 2.1 seconds.
		Engine.Run(1.9f);
		Assert.False(end.Mechanics[0].GetComponent<Animation>().isPlaying);
		Engine.Run(0.2f);
		Assert.All(end.Mechanics, m => Assert.True(m.GetComponent<Animation>().IsPlaying("happy")));
		Assert.All(end.Customer, c => Assert.True(c.GetComponent<Animation>().IsPlaying("clap")));
		Assert.All(Banners(end), b => Assert.False(b.activeSelf));

		Engine.Run(2f);
		Assert.All(Banners(end), b => Assert.True(b.activeSelf));
		Assert.False(end.Rate_Us_Pannel.activeSelf);
		Assert.DoesNotContain(end.Tick, t => t.activeSelf);
		Engine.Run(1f);
		// One second after the banners, the ticks are partly shown in the scattered order these
		// indices give. All of them are shown by 5.7 seconds.
		Assert.Equal(new[] { 0, 4, 8, 9, 14, 15, 20, 24, 29 }, Shown(end.Tick));
		Engine.Run(0.6f);
		Assert.All(end.Tick, t => Assert.True(t.activeSelf));
		Assert.DoesNotContain(true, Enabled(end.Count));

		Engine.Run(0.2f);
		// The counters start only once every tick is shown, between 5.7 and 5.9 seconds.
		Assert.DoesNotContain(false, Enabled(end.Count));
		Engine.Run(4f);
		// Each counter pays its own score, so the total is 350.
		Assert.Equal(10 + 3 * 40 + 2 * 60 + 2 * 50, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(7, Social.reportedScores.Count);
		// LB_Score grows by three times the summed scores, 3 × 340 = 1020, whatever each counter's
		// divisor is, and each counter reports once.
		Assert.Equal(3 * 340, PlayerPrefs.GetInt("LB_Score"));
		AssertClean();
	}

	[Fact]
	public void CharacterEndHoldsTheCountersWhileTheRatePromptIsOpen()
	{
		PlayerPrefs.SetInt("RateUs", 1);
		CharacterEnd end = EndScreen();
		// With RateUs at 1 the rate panel appears at 4.1 seconds instead of the banners, and ten
		// more seconds bring no ticks and no counters.
		Engine.Run(4.1f);
		Assert.True(end.Rate_Us_Pannel.activeSelf);
		Assert.All(Banners(end), b => Assert.False(b.activeSelf));
		Engine.Run(10f);
		Assert.DoesNotContain(end.Tick, t => t.activeSelf);
		Assert.DoesNotContain(true, Enabled(end.Count));

		end.RateUs();
		Assert.Equal(0, PlayerPrefs.GetInt("RateUs"));
		Assert.Single(Engine.OpenedURLs);
		Assert.False(end.Rate_Us_Pannel_Glow.activeSelf);
		Assert.True(end.Rate_Us_Pannel_Anim.GetComponent<Animation>().IsPlaying("PopupClose"));
		// Once the popup closes the flow resumes: banners within 0.7 seconds, then ticks and
		// counters within 1.8 more, the same gap as in the plain flow.
		Engine.Run(0.7f);
		Assert.False(end.Rate_Us_Pannel.activeSelf);
		Assert.All(Banners(end), b => Assert.True(b.activeSelf));
		Engine.Run(1.8f);
		Assert.All(end.Tick, t => Assert.True(t.activeSelf));
		Assert.DoesNotContain(false, Enabled(end.Count));
		AssertClean();
	}

	[Fact]
	public void TheAssemblyEndScreenStartsCountTask6AndItsOtherCountersAndDiamondGrows()
	{
		PlayerPrefs.SetInt("Diamond", 10);
		CharacterEndCarAssembly end = Place<CharacterEndCarAssembly>("CharacterEndCarAssembly");
		end.Mechanics = Animated("Mechanic", 12, false);
		end.Customer = Animated("Customer", 7, false);
		end.Tick = Animated("Tick", 38, false);
		end.Count = new[]
		{
			Counter<Count_Task6>(60, 6, 6).gameObject, Counter<Count_Task3>(30, 3, 3).gameObject, Counter<Count_Task3>(30, 3, 3).gameObject,
			Counter<Count_Task4>(40, 4, 4).gameObject, Counter<Count_Task7>(70, 7, 7).gameObject, Counter<Count_Task9>(90, 9, 9).gameObject,
		};
		GameObject[] frames = { end.CarFrame_TopView, end.CarFrame, end.CarFrameRight, end.CarFrame_TyreChange, end.CarFrame_DashBoard, end.CarFrameEngine };
		Hide(frames);

		Engine.Run(4.1f);
		Assert.All(end.Mechanics, m => Assert.True(m.GetComponent<Animation>().IsPlaying("happy")));
		Assert.All(frames, f => Assert.True(f.activeSelf));
		Engine.Run(1.6f);
		Assert.All(end.Tick, t => Assert.True(t.activeSelf));
		// Count_Task6 is still off at 5.7 seconds and on by 5.9, like the other counters.
		Assert.False(end.Count[0].GetComponent<Count_Task6>().enabled);
		Engine.Run(0.2f);
		Assert.True(end.Count[0].GetComponent<Count_Task6>().enabled);
		Assert.DoesNotContain(false, Enabled(end.Count));
		Engine.Run(4f);
		// Each counter pays its score, so the total is 330.
		Assert.Equal(10 + 60 + 2 * 30 + 40 + 70 + 90, PlayerPrefs.GetInt("Diamond"));
		AssertClean();
	}

	[Fact]
	public void ACounterStaysSilentWhileCounterSoundIsOffInTheSettings()
	{
		LaunchScenes.Register();
		Engine.LoadScene("MainMenu");
		// The setting is changed in the real main menu scene and still holds after Level loads.
		GameObject.Find("MainMenu").GetComponent<MainMenu>().Sound_Off();
		Engine.LoadScene("Level");
		Count_Task6 reward = Counter<Count_Task6>(120, 6, 6);
		reward.enabled = true;
		Engine.Frame();
		Assert.Equal("70", reward.WinText.text);
		Assert.False(reward.GetComponent<AudioSource>().enabled);
		Engine.Run(2.1f);
		// Even with a divisor of 6 the total is three times the score: 3 × 120 = 360.
		Assert.Equal("+360", reward.LBScore_Display.text);
		Assert.False(reward.GetComponent<AudioSource>().enabled);

		Engine.LoadScene("MainMenu");
		GameObject.Find("MainMenu").GetComponent<MainMenu>().Sound_On();
		Engine.LoadScene("Level");
		reward = Counter<Count_Task6>(120, 6, 6);
		reward.enabled = true;
		Engine.Frame();
		Assert.True(reward.GetComponent<AudioSource>().enabled);
		Engine.Run(2.1f);
		Assert.Equal("+360", reward.LBScore_Display.text);
		Assert.False(reward.GetComponent<AudioSource>().enabled);
		AssertClean();
	}
}
