/*
 * Drives the launch chain from Logo through Loading to MainMenu on the engine clock. It also
 * checks the main menu's one-time welcome bonus: offered while the other buttons are hidden, paid
 * and recorded under the Bonus key when claimed, and not offered again once that key is saved.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;
using Xunit;

public class LaunchTests : EngineTest
{
	[Fact]
	public void LaunchReachesTheMainMenu()
	{
		LaunchScenes.Register();
		Engine.LoadScene("Logo");
		// At 4.9 seconds only Logo is loaded, by 8.4 Loading and MainMenu are both loaded, and by
		// 10.4 only MainMenu remains.
		Engine.Run(4.9f);
		Assert.Equal(new[] { "Logo" }, Engine.Scenes);
		Engine.Run(3.5f);
		Assert.Equal(new[] { "Loading", "MainMenu" }, Engine.Scenes);
		Engine.Run(2f);

		Assert.Equal(new[] { "MainMenu" }, Engine.Scenes);
		Assert.Null(GameObject.Find("TittleScreen"));
		Assert.NotNull(GameObject.Find("MainMenu_Pannel"));
		Assert.NotNull(GameObject.Find("MainMenu_Environment"));
		Assert.NotNull(GameObject.Find("MainScene"));
		Assert.Equal(1, PlayerPrefs.GetInt("Main"));
		Assert.Null(GameObject.Find("SplashScene_Pannel"));
	}

	[Fact]
	public void WelcomeBonusIsOfferedAndClaimed()
	{
		PlayerPrefs.SetInt("Diamond", 30);
		LaunchScenes.Register();
		Engine.LoadScene("MainMenu");
		MainMenu menu = GameObject.Find("MainMenu").GetComponent<MainMenu>();
		Engine.Run(0.1f);
		Assert.True(menu.Bonus.activeSelf);
		Assert.Equal("+100", menu.T_Remote_Bonus.text);
		Assert.Equal("+100", menu.T2_Remote_Bonus.text);
		// While the bonus is offered, every button in HideButtons stays hidden until the claim
		// plays out.
		Assert.All(menu.HideButtons, b => Assert.False(b.activeSelf));

		menu.Claim();
		// Claiming saves Bonus and reports the achievement at once, but the diamonds arrive only
		// during the 3-second run.
		Assert.Equal(1, PlayerPrefs.GetInt("Bonus"));
		Assert.Contains((GPGSIds.achievement_youre_welcome_mechanic, 100.0), Social.reportedProgress);
		Engine.Run(3f);
		// The 30 saved plus the +100 shown on both labels gives 130.
		Assert.Equal(130, PlayerPrefs.GetInt("Diamond"));
		Assert.All(menu.HideButtons, b => Assert.True(b.activeSelf));
		Assert.False(menu.Bonus.activeSelf);
	}

	[Fact]
	public void ClaimedBonusIsNotOfferedAgain()
	{
		// A saved Bonus of 1 counts as already claimed, so the menu starts with its buttons shown
		// and no offer.
		PlayerPrefs.SetInt("Bonus", 1);
		LaunchScenes.Register();
		Engine.LoadScene("MainMenu");
		Engine.Run(0.1f);
		MainMenu menu = GameObject.Find("MainMenu").GetComponent<MainMenu>();
		Assert.False(menu.Bonus.activeSelf);
		Assert.All(menu.HideButtons, b => Assert.True(b.activeSelf));
	}
}
