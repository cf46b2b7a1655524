/*
 * Exercises the shops and pickers for mechanics, outfits and assembly wheels on screen scripts
 * built by Rig, so each assert sees only what the script itself turned on. Buy tests set the saved
 * Diamond balance and the prices, first try an item the balance cannot cover to show nothing is
 * taken, then buy one it can. They trace the balance, the saved unlock key, any reported
 * achievement and the panel closing on the engine clock. Choosing tests check that only one choice
 * key stays set and that the right scene or screen follows.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using Xunit;

/// <summary>Buying mechanics, buying and choosing outfits, the assembly wheel shop.</summary>
public class MechanicTests : EngineTest
{
	/// <summary>
	/// A screen script whose objects start hidden, as the scene has its popups: each object field a
	/// blank, each object array twelve objects with an Animation, each label array two labels.
	/// </summary>
	static T Rig<T>() where T : MonoBehaviour
	{
		T screen = Place<T>(typeof(T).Name);
		// Only public instance fields are touched, and fields of other types, such as prices and
		// single labels, keep their values, so each test sets those itself.
		foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (field.FieldType == typeof(GameObject))
				((GameObject)field.GetValue(screen)).SetActive(false);
			else if (field.FieldType == typeof(GameObject[]))
				field.SetValue(screen, Animated(field.Name, 12, false));
			else if (field.FieldType == typeof(Text[]))
				field.SetValue(screen, Enumerable.Range(0, 2).Select(i => new GameObject(field.Name + i).AddComponent<Text>()).ToArray());
		return screen;
	}

	[Fact]
	public void BuyingAMechanicTakesThePriceUnlocksItAndReportsTheAchievement()
	{
		PlayerPrefs_Characters shop = Rig<PlayerPrefs_Characters>();
		// Character3 at 500 is beyond the 400 saved below, while Character2 at 300 is within it.
		shop.Character2 = 300;
		shop.Character3 = 500;
		shop.leaderboard = new GameObject("LeaderboardManager").AddComponent<LeaderboardManager>();
		Show(shop.Select_Characters_Lock);
		PlayerPrefs.SetInt("Diamond", 400);
		Engine.Frame();
		// Both price labels of Character2 show its price after one frame.
		Assert.Equal(new[] { "300", "300" }, shop.T_Character2.Select(t => t.text));

		// 500 is more than 400, so the buy panel stays closed, the credit warning opens and the
		// third mechanic waves, returning to idle3 after about two seconds.
		shop.Lock3();
		Assert.True(shop.NotEnoughCredit.activeSelf);
		Assert.False(shop.P_Character_Mechanics_Pannel[1].activeSelf);
		Assert.True(shop.Character_Mechanics[2].GetComponent<Animation>().IsPlaying("wave"));
		Engine.Run(2.1f);
		Assert.True(shop.Character_Mechanics[2].GetComponent<Animation>().IsPlaying("idle3"));
		Assert.Equal(400, PlayerPrefs.GetInt("Diamond"));

		// The warning is hidden by hand so the next assert shows that Lock2 did not open it.
		shop.NotEnoughCredit.SetActive(false);
		shop.Lock2();
		Assert.True(shop.P_Character_Mechanics_Pannel[0].activeSelf);
		Assert.False(shop.NotEnoughCredit.activeSelf);
		shop.Buy_Character2();
		// 400 - 300 leaves 100.
		Assert.Equal(100, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("Character2"));
		Assert.Equal(new[] { (GPGSIds.achievement_pro_master, 100.0) }, Social.reportedProgress);
		Engine.Frame();
		// The icons follow the saved keys on the next frame, and the bought Character2 sits at
		// index 0, so only its lock gives way.
		Assert.Equal(new[] { 1, 2 }, Shown(shop.Select_Characters_Lock.Take(3)));
		Assert.Equal(new[] { 0 }, Shown(shop.Select_Characters_UnLocked.Take(3)));
		Engine.Run(0.6f);
		Assert.False(shop.P_Character_Mechanics_Pannel[0].activeSelf);
		// Character3 was never bought, so its key is never written.
		Assert.False(PlayerPrefs.HasKey("Character3"));
		AssertClean();
	}

	[Fact]
	public void BuyingAndChoosingAnOutfitLeavesOneMechanicKeyAndLoadsModeSelection()
	{
		PlayerPrefs_Characters1 outfits = Rig<PlayerPrefs_Characters1>();
		outfits.Character1_OutFit2 = 150;
		outfits.Character1_OutFit3 = 250;
		Show(outfits.Select_Characters_Lock);
		PlayerPrefs.SetInt("Diamond", 200);
		// A mechanic is already chosen here, so the later choice is seen to clear it.
		PlayerPrefs.SetInt("Character_Mechanics7", 1);
		Engine.Frame();

		outfits.Lock2();
		Assert.True(outfits.P_Character_Mechanics[0].activeSelf);
		outfits.Buy_Character2();
		// 200 - 150 leaves 50, which no longer covers the 250 of the third outfit tried next.
		Assert.Equal(50, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("Character1_2"));
		Engine.Run(0.7f);
		Assert.False(outfits.P_Character_Mechanics[0].activeSelf);
		Assert.Equal(new[] { 1 }, Shown(outfits.Select_Characters_Lock.Take(2)));
		Assert.Equal(new[] { 0 }, Shown(outfits.Select_Characters_UnLocked.Take(2)));

		outfits.Lock3();
		Assert.True(outfits.NotEnoughCredit.activeSelf);
		Assert.False(outfits.P_Character_Mechanics[1].activeSelf);

		outfits.Next2();
		// Of the twelve Character_Mechanics keys only the second reads 1; the seventh set above
		// now reads 0, so one choice stands at a time.
		Assert.Equal(Only(1, 12), Keys("Character_Mechanics", 12));
		Assert.True(outfits.Color_Anim.activeSelf);
		// The scene change lands between 0.9 and 1.1 seconds after the choice.
		Engine.Run(0.9f);
		Assert.DoesNotContain("ModeSelection", Engine.Scenes);
		Engine.Run(0.2f);
		Assert.Equal("ModeSelection", SceneManager.GetActiveScene().name);
		AssertClean();
	}

	[Fact]
	public void PickingAMechanicAndAnOutfitThenGoingBack()
	{
		Select_Character select = Rig<Select_Character>();
		Select_Character_LR outfit = Rig<Select_Character_LR>();
		// The outfit screen shares the mechanic screen's objects, and what it closes on Back is
		// the third mechanic's outfit screen and panel, so Back can be seen returning to the first
		// screen.
		outfit.Select_Character1 = select.Select_Character1;
		outfit.Select_Character_Env = select.Select_Character_Env;
		outfit.Select_C_Off = select.Select_Character_Next[2];
		outfit.Select_C_Env = select.Select_Character_Next_Pannel[2];
		Show(select.Select_Character1, select.Select_Character_Env);
		Engine.Frame();

		select.Character_Mechanics3();
		// Choosing the third mechanic shows index 2 alone in each of the three arrays; only their
		// first four entries are compared.
		Assert.Equal(new[] { 2 }, Shown(select.Next.Take(4)));
		Assert.Equal(new[] { 2 }, Shown(select.T.Take(4)));
		Assert.Equal(new[] { 2 }, Shown(select.G.Take(4)));
		select.Next3();
		Assert.Equal(new[] { 2 }, Shown(select.Select_Character_Next.Take(4)));
		Assert.Equal(new[] { 2 }, Shown(select.Select_Character_Next_Pannel.Take(4)));
		Assert.False(select.Select_Character1.activeSelf);
		Assert.False(select.Select_Character_Env.activeSelf);

		outfit.R2();
		// R2 leaves the first three R objects shown, while N, T and C show only index 1.
		Assert.Equal(new[] { 0, 1, 2 }, Shown(outfit.R.Take(3)));
		Assert.Equal(new[] { 1 }, Shown(outfit.N.Take(3)));
		Assert.Equal(new[] { 1 }, Shown(outfit.T.Take(3)));
		Assert.Equal(new[] { 1 }, Shown(outfit.C.Take(3)));
		outfit.Back();
		Assert.True(select.Select_Character1.activeSelf);
		Assert.True(select.Select_Character_Env.activeSelf);
		Assert.False(select.Select_Character_Next[2].activeSelf);
		Assert.False(select.Select_Character_Next_Pannel[2].activeSelf);
		// Back also raises all three static flags.
		Assert.True(Splash.Check_Splash && CheckLevels.Check_Levels && CheckMain.Check_Main);

		select.Home();
		Assert.True(select.Loading.activeSelf);
		// Home plays the Click clip at once and has MainMenu loaded within 0.2 seconds.
		Assert.Equal(new[] { "Click" }, Engine.ClipsPlayed);
		Engine.Run(0.2f);
		Assert.True(CheckMainMenuLoad.Tab_2_Continue);
		Assert.Equal("MainMenu", SceneManager.GetActiveScene().name);
		AssertClean();
	}

	[Fact]
	public void ALevelShowsTheChosenMechanicForItsFirstTwoSeconds()
	{
		PlayerPrefs.SetInt("Character_Mechanics11", 1);
		Player_Pref_Character shown = Rig<Player_Pref_Character>();
		Engine.Frame();
		// Key Character_Mechanics11 shows index 10 of the mechanics array.
		Assert.Equal(new[] { 10 }, Shown(shown.Character_Mechanics));

		// After the first two seconds the display stops following the keys, so switching the
		// choice to 4 leaves index 10 shown.
		Engine.Run(2.1f);
		PlayerPrefs.SetInt("Character_Mechanics11", 0);
		PlayerPrefs.SetInt("Character_Mechanics4", 1);
		Engine.Frame();
		Assert.Equal(new[] { 10 }, Shown(shown.Character_Mechanics));
	}

	[Fact]
	public void BuyingAnAssemblyWheelTakesThePriceSelectsItAndClosesThePanel()
	{
		CarAssemblyUnlockedItems shop = Rig<CarAssemblyUnlockedItems>();
		Show(shop.CF_Wheel_Unlocked1);
		Show(shop.CF_WheelPannel, shop.CF_Clickable);
		// 299 is one short of the price; the later buy with 350 leaves 50, so the third wheel
		// costs 300.
		PlayerPrefs.SetInt("Diamond", 299);
		Engine.Frame();

		shop.CF_Wheel3();
		Assert.True(shop.NotEnoughCredit.activeSelf);
		Assert.True(shop.BG_Particle.activeSelf);
		Assert.Equal(299, PlayerPrefs.GetInt("Diamond"));
		// A failed buy leaves all six CFWheel keys at 0 and raises no static flag.
		Assert.Equal(new int[6], Keys("CFWheel"));
		Assert.False(CarFrame_Wheel1.CF_1_Wheel1);

		PlayerPrefs.SetInt("Diamond", 350);
		// A wheel is already selected here, so the buy is seen to replace it.
		PlayerPrefs.SetInt("CFWheel1", 1);
		shop.CF_Wheel3();
		Assert.Equal(50, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("CF_P_Wheel_3"));
		// Only CFWheel3 reads 1 and CFWheel1 is back to 0, so one wheel is selected at a time.
		Assert.Equal(Only(2), Keys("CFWheel"));
		Assert.True(CarFrame_Wheel1.CF_1_Wheel1);
		Assert.True(shop.CF_WheelTransform1.activeSelf);
		Assert.True(shop.SP_Anim.activeSelf);
		Assert.True(shop.CF_WheelPannelAnim.GetComponent<Animation>().IsPlaying("PannelDown"));
		// The panel sound plays at once while the panel animation runs down.
		Assert.Equal(new[] { "PannelOut" }, Engine.ClipsPlayed);
		Engine.Frame();
		// On the next frame every marker but the bought wheel's index 2 stays shown.
		Assert.Equal(new[] { 0, 1, 3, 4, 5 }, Shown(shop.CF_Wheel_Unlocked1.Take(6)));
		Engine.Run(1.4f);
		Assert.True(shop.CF_WheelPannel.activeSelf);
		// The panel closes between 1.4 and 1.6 seconds, together with CF_Clickable and SP_Anim.
		Engine.Run(0.2f);
		Assert.False(shop.CF_WheelPannel.activeSelf);
		Assert.False(shop.CF_Clickable.activeSelf);
		Assert.False(shop.SP_Anim.activeSelf);
		AssertClean();
	}
}
