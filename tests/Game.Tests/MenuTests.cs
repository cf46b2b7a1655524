/*
 * Drives the main menu scene and the small scripts placed beside it through their button methods
 * and the engine clock. It reads back saved keys, shown objects, played clips, opened pages and
 * reported scores. Panel tests hide an object first so that its opening is observed, then wait 0.7
 * seconds for close animations to finish. Timer tests backdate the saved start-time string to move
 * the twelve-hour free reward and the two-minute video reward along. Ad tests pick the result of
 * the next video and count the interstitials shown.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public class MenuTests : EngineTest
{
	/// <summary>The main menu scene as the launch builds it; its MainMenu script.</summary>
	static MainMenu Menu()
	{
		// The launch scenes must be registered before MainMenu can be loaded by name; the script
		// is then found on the MainMenu object of that scene.
		LaunchScenes.Register();
		Engine.LoadScene("MainMenu");
		return GameObject.Find("MainMenu").GetComponent<MainMenu>();
	}

	[Fact]
	public void PlayGoesToCharacterSelectionFirstAndModeSelectionLater()
	{
		MainMenu menu = Menu();
		// Color_Anim is hidden first so that Play can be seen turning it on.
		menu.Color_Anim.SetActive(false);
		menu.Play();
		Assert.True(menu.Color_Anim.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("First_Time"));
		Engine.Run(1.1f);
		Assert.Equal(new[] { "CharacterSelection" }, Engine.Scenes);

		// First_Time is now saved as 1, so Play on a freshly loaded menu goes to ModeSelection
		// instead.
		menu = Menu();
		menu.Play();
		Engine.Run(1.1f);
		Assert.Equal(new[] { "ModeSelection" }, Engine.Scenes);
		AssertClean();
	}

	[Fact]
	public void ExitPanelOpensWithExitOrEscapeClosesOnNoAndQuitsOnYes()
	{
		MainMenu menu = Menu();
		Engine.Run(0.1f);
		menu.ExitPannel.SetActive(false);
		menu.Exit();
		Assert.True(menu.ExitPannel.activeSelf);
		menu.No();
		// No starts the PopupClose animation, and the panel is only hidden once the 0.7-second run
		// has passed.
		Assert.True(menu.ExitPannelAnim.GetComponent<Animation>().IsPlaying("PopupClose"));
		Engine.Run(0.7f);
		Assert.False(menu.ExitPannel.activeSelf);

		// Escape opens the same exit panel as the Exit button, and nothing quits until Yes.
		Press(KeyCode.Escape);
		Assert.True(menu.ExitPannel.activeSelf);
		Assert.False(Engine.QuitCalled);
		menu.Yes();
		Assert.True(Engine.QuitCalled);
		AssertClean();
	}

	[Fact]
	public void PanelsOpenAndCloseAndStoreLinksOpenTheirPages()
	{
		MainMenu menu = Menu();
		Engine.Run(0.1f);
		// Each panel is hidden first so that every open below is observed.
		Hide(menu.SettingPannel, menu.ClosePannel, menu.Glow_Particle, menu.LeaderBoard_Achievements, menu.NotEnoughCash);

		menu.Setting();
		menu.Shop();
		menu.A_LeaderBoard();
		menu.Add_Cash();
		Assert.True(menu.SettingPannel.activeSelf);
		Assert.True(menu.ClosePannel.activeSelf);
		Assert.True(menu.Glow_Particle.activeSelf);
		Assert.True(menu.LeaderBoard_Achievements.activeSelf);
		Assert.True(menu.NotEnoughCash.activeSelf);

		menu.Back();
		menu.Close();
		menu.A_LeaderBoard_Cross();
		// The glow goes off at once, while the three panels wait for their close animations.
		Assert.False(menu.Glow_Particle.activeSelf);
		Engine.Run(0.7f);
		Assert.False(menu.SettingPannel.activeSelf);
		Assert.False(menu.ClosePannel.activeSelf);
		Assert.False(menu.LeaderBoard_Achievements.activeSelf);

		menu.More();
		menu.Rateus();
		menu.Privacy_Policy();
		menu.Kite();
		menu.RF();
		// Each of the five link buttons opens a different page, counted after repeats are removed.
		Assert.Equal(5, Engine.OpenedURLs.Distinct().Count());
		// Rate us also saves RateUs as 1.
		Assert.Equal(1, PlayerPrefs.GetInt("RateUs"));
		AssertClean();
	}

	[Fact]
	public void MiniGamesLoadPaintAndTracingBook()
	{
		MiniGames games = Place<MiniGames>("MiniGames");
		games.Loading.SetActive(false);
		// Loading shows at once and the scene follows within 0.2 seconds; TracingBook loads Main
		// the same way.
		games.Drawing();
		Assert.True(games.Loading.activeSelf);
		Engine.Run(0.2f);
		Assert.Equal(new[] { "Paint" }, Engine.Scenes);

		games = Place<MiniGames>("MiniGames");
		games.TracingBook();
		Engine.Run(0.2f);
		Assert.Equal(new[] { "Main" }, Engine.Scenes);
	}

	[Fact]
	public void SoundButtonsWriteTheirKeysAndSwapTheirIcons()
	{
		MainMenu menu = Menu();
		Hide(menu.SoundOn, menu.SoundOFF, menu.BSoundOn, menu.BSoundOFF);
		// S holds game sound and B holds button sound, 1 for off and 0 for on, and each pair of
		// buttons leaves the other key alone.
		menu.Sound_Off();
		Assert.Equal(1, PlayerPrefs.GetInt("S"));
		Assert.False(menu.SoundOn.activeSelf);
		Assert.True(menu.SoundOFF.activeSelf);
		menu.Sound_On();
		Assert.Equal(0, PlayerPrefs.GetInt("S"));
		Assert.True(menu.SoundOn.activeSelf);
		Assert.False(menu.SoundOFF.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("B"));

		menu.BSound_Off();
		Assert.Equal(1, PlayerPrefs.GetInt("B"));
		Assert.False(menu.BSoundOn.activeSelf);
		Assert.True(menu.BSoundOFF.activeSelf);
		menu.BSound_On();
		Assert.Equal(0, PlayerPrefs.GetInt("B"));
		Assert.True(menu.BSoundOn.activeSelf);
		Assert.False(menu.BSoundOFF.activeSelf);
		Assert.Equal(0, PlayerPrefs.GetInt("S"));
	}

	[Fact]
	public void ClicksAreSilentWhileButtonSoundIsOff()
	{
		MainMenu menu = Menu();
		Place<ClickSound>("ClickSound");
		Engine.Frame();
		// With button sound on, a single press plays one Click.
		menu.Exit();
		Assert.Equal(new[] { "Click" }, Engine.ClipsPlayed);

		menu.BSound_Off();
		menu.Exit();
		menu.A_LeaderBoard();
		// Even a click requested through ClickSound.ObjectSound stays silent while B is 1.
		ClickSound.ObjectSound = true;
		Engine.Frame();
		Assert.Equal(new[] { "Click" }, Engine.ClipsPlayed);

		menu.BSound_On();
		// Turning button sound back on plays a click for that press.
		Assert.Equal(new[] { "Click", "Click" }, Engine.ClipsPlayed);
	}

	[Fact]
	public void FreeRewardCountsDownThenTurnsFreeAfterTwelveHours()
	{
		CheckBonusClaim claim = Place<CheckBonusClaim>("DailyReward");
		claim.DailyReward.SetActive(false);
		Engine.Frame();
		// The first start marks Reward_Claim1 and counts twelve hours from now, so the label reads
		// 11:59 and some seconds.
		Assert.Equal(1, PlayerPrefs.GetInt("Reward_Claim1"));
		Assert.Matches(@"^11:59:\d+$", claim.RTime.text);
		Assert.False(claim.DailyReward_Button.activeSelf);

		// Backdating the saved time by 2:15:30 leaves 12:00:00 - 2:15:30 = 9:44:30, shown with no
		// leading zero on the hour.
		PlayerPrefs.SetString("Time", Convert.ToString(DateTime.Now.AddHours(-2).AddMinutes(-15).AddSeconds(-30)));
		Engine.Frame();
		Assert.StartsWith("9:44:", claim.RTime.text);
		Assert.NotEqual(1, PlayerPrefs.GetInt("Reward_Claim"));

		// Thirteen hours is past twelve, so the label turns Free, the reward panel and button
		// show, and Reward_Claim is saved as 1.
		PlayerPrefs.SetString("Time", Convert.ToString(DateTime.Now.AddHours(-13)));
		Engine.Frame();
		Assert.Equal("Free", claim.RTime.text);
		Assert.True(claim.DailyReward.activeSelf);
		Assert.True(claim.DailyReward_Button.activeSelf);
		Assert.False(claim.Time1.activeSelf);
		Assert.True(claim.Time2.activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("Reward_Claim"));
		AssertClean();
	}

	[Fact]
	public void ClaimableRewardShowsItsButtonOnTheNextStart()
	{
		// Both claim keys are saved with a fresh time, yet the button shows on start, so it
		// follows Reward_Claim and not the time elapsed.
		PlayerPrefs.SetInt("Reward_Claim1", 1);
		PlayerPrefs.SetInt("Reward_Claim", 1);
		PlayerPrefs.SetString("Time", Convert.ToString(DateTime.Now));
		CheckBonusClaim claim = Place<CheckBonusClaim>("DailyReward");
		Hide(claim.DailyReward_Button, claim.Time2);
		Engine.Frame();
		Assert.True(claim.DailyReward_Button.activeSelf);
		Assert.True(claim.Time2.activeSelf);
		Assert.False(claim.Time1.activeSelf);
	}

	/// <summary>The video-reward button of the menu, started, with 10 Diamond saved and its result panels hidden.</summary>
	static CreditVideoAdd VideoAd()
	{
		PlayerPrefs.SetInt("Diamond", 10);
		CreditVideoAdd video = Place<CreditVideoAdd>("VideoAd");
		// Remote_VideoAd is both the payout shown on the label and the amount paid.
		video.Remote_VideoAd = 50;
		Hide(video.Timer, video.VideoAds_CollectCoins, video.AdNotAvaliable);
		Engine.Frame();
		return video;
	}

	[Fact]
	public void FinishedVideoPaysDiamondsThenCountsDownTwoMinutes()
	{
		CreditVideoAdd video = VideoAd();
		Assert.Equal("50", video.T_Remote_VideoAd.text);
		video.AdNotAvaliable.SetActive(true);
		video.FiveStarButton();
		// The 10 saved plus the 50 payout gives 60.
		Assert.Equal(60, PlayerPrefs.GetInt("Diamond"));
		Assert.True(video.VideoAds_CollectCoins.activeSelf);
		Assert.True(video.Timer.activeSelf);
		Assert.False(video.AdNotAvaliable.activeSelf);
		Engine.Frame();
		// A two-minute count just started reads 1:5 and one more digit.
		Assert.Matches(@"^1:5\d$", video.RTime.text);
		Assert.False(video.spin.activeSelf);

		// HE holds the time the count started from; three minutes back is past the two, so the
		// label reads Free and spin shows.
		PlayerPrefs.SetString("HE", Convert.ToString(DateTime.Now.AddMinutes(-3)));
		Engine.Frame();
		Assert.Equal("Free", video.RTime.text);
		Assert.True(video.spin.activeSelf);
		AssertClean();
	}

	[Fact]
	public void SkippedVideoPaysNothingAndFailedVideoSaysNoAd()
	{
		CreditVideoAdd video = VideoAd();
		video.VideoAds_CollectCoins.SetActive(true);
		// The next video reports Skipped, which pays nothing, closes the collect panel and starts
		// no countdown.
		Advertisement.nextResult = ShowResult.Skipped;
		video.FiveStarButton();
		Assert.Equal(10, PlayerPrefs.GetInt("Diamond"));
		Assert.False(video.VideoAds_CollectCoins.activeSelf);
		Assert.False(PlayerPrefs.HasKey("HE"));

		video.VideoAds_CollectCoins.SetActive(true);
		// A failed video also pays nothing and opens the no-ad panel instead.
		Advertisement.nextResult = ShowResult.Failed;
		video.FiveStarButton();
		Assert.Equal(10, PlayerPrefs.GetInt("Diamond"));
		Assert.False(video.VideoAds_CollectCoins.activeSelf);
		Assert.True(video.AdNotAvaliable.activeSelf);
		Assert.False(PlayerPrefs.HasKey("HE"));
	}

	[Fact]
	public void MenuAdPointsShowAnInterstitialUntilAdsAreRemoved()
	{
		MainMenu menu = Menu();
		menu.Setting();
		// Without a started CreditVideoAdd, Setting shows no interstitial.
		Assert.Equal(0, Advertisement.shownCount);

		Place<CreditVideoAdd>("VideoAd");
		Engine.Frame();
		menu.Setting();
		menu.Back();
		menu.Exit();
		menu.No();
		// With one placed and started, each of the four menu actions shows one interstitial.
		Assert.Equal(4, Advertisement.shownCount);

		// After R_Ads the same four actions show none, so the count stays at 4.
		menu.R_Ads();
		menu.Setting();
		menu.Back();
		menu.Exit();
		menu.No();
		Assert.Equal(4, Advertisement.shownCount);
		AssertClean();
	}

	[Fact]
	public void NotEnoughCashPanelsOpenAndClose()
	{
		NotEnoughCash cash = Place<NotEnoughCash>("NotEnoughCash");
		cash.In_App_Pannel.SetActive(false);
		// The panel and its image are both turned off so that BuyCoins can be seen turning both
		// back on.
		cash.In_App_Pannel.GetComponent<Image>().enabled = false;
		Engine.Frame();
		cash.BuyCoins();
		Assert.True(cash.In_App_Pannel.activeSelf);
		Assert.True(cash.In_App_Pannel.GetComponent<Image>().enabled);
		Assert.False(cash.Not_Enough_Cash.GetComponent<Image>().enabled);
		Assert.False(cash.Free_Cash.activeSelf);
		// Closing turns the glow off at once and, after 0.7 seconds, restores the glow, the
		// Not_Enough_Cash image and Free_Cash.
		cash.BuyCoins_Close();
		Assert.False(cash.In_App_Pannel_Glow.activeSelf);
		Engine.Run(0.7f);
		Assert.False(cash.In_App_Pannel.activeSelf);
		Assert.True(cash.In_App_Pannel_Glow.activeSelf);
		Assert.True(cash.Not_Enough_Cash.GetComponent<Image>().enabled);
		Assert.True(cash.Free_Cash.activeSelf);

		// Continue and Close hide NO_Ads at once, but Not_Enough_Cash and CollectCoins stay up
		// until the close animation ends.
		cash.Continue();
		cash.Close();
		Assert.False(cash.NO_Ads.activeSelf);
		Assert.True(cash.Not_Enough_Cash.activeSelf);
		Engine.Run(0.7f);
		Assert.False(cash.CollectCoins.activeSelf);
		Assert.False(cash.Not_Enough_Cash.activeSelf);
		AssertClean();
	}

	[Fact]
	public void LowBalanceWarnsOnceAndTheHudShowsDiamond()
	{
		PlayerPrefs.SetInt("Diamond", 150);
		Warning_Coins warning = Place<Warning_Coins>("Warning_Coins");
		Score score = Place<Score>("Score");
		warning.Warning.SetActive(false);
		Engine.Frame();
		// At 150 no warning shows, and the HUD label reads the saved Diamond value.
		Assert.False(warning.Warning.activeSelf);
		Assert.Equal("150", score.Score_Check.text);

		PlayerPrefs.SetInt("Diamond", 90);
		Engine.Frame();
		// At 90 the warning shows on the next frame.
		Assert.True(warning.Warning.activeSelf);
		Assert.Equal("90", score.Score_Check.text);

		// Once it has shown, neither this script nor a newly placed one shows the warning again at
		// the same low balance.
		warning.Warning.SetActive(false);
		Warning_Coins next = Place<Warning_Coins>("Warning_Coins");
		next.Warning.SetActive(false);
		Engine.Run(0.1f);
		Assert.False(warning.Warning.activeSelf);
		Assert.False(next.Warning.activeSelf);
	}

	[Fact]
	public void ScoresAndAchievementsReachTheLeaderboard()
	{
		LeaderboardManager leaderboard = new GameObject("LeaderboardManager").AddComponent<LeaderboardManager>();
		LeaderBoardScore board = Place<LeaderBoardScore>("LeaderBoardScore");
		PlayerPrefs.SetInt("LB_Score", 360);
		Engine.Frame();
		// The board label reads the saved LB_Score.
		Assert.Equal("360", board.Score_Check.text);

		leaderboard.postScore(360);
		// postScore reports the value as a long against the high-score board.
		Assert.Equal(new[] { (GPGSIds.leaderboard_high_score, 360L) }, Social.reportedScores);

		leaderboard.revealAcheivements();
		// With no achievement flag raised, nothing is reported.
		Assert.Empty(Social.reportedProgress);
		PlayerPrefs_Characters.Achievement9 = true;
		CarAssemblyTasks.Achievement11 = true;
		leaderboard.revealAcheivements();
		// Each raised static flag reports its achievement at 100, in this order.
		Assert.Equal(new[] { (GPGSIds.achievement_veteran, 100.0), (GPGSIds.achievement_car_designer__builder, 100.0) }, Social.reportedProgress);
	}
}
