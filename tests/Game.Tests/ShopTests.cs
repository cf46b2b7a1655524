/*
 * Checks the diamond shop in Unlocked_Items and the spoiler display in SpoilersPlayerprefs through
 * the PlayerPrefs keys and static flags they share. A purchase is a direct call to a buy method,
 * followed by a timed panel close. The lock displays update only on a frame after their static
 * flag is raised, and they clear that flag again.
 */
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class ShopTests : EngineTest
{
	/// <summary>The diamond shop: every object field a placeholder, every array six objects.</summary>
	static Unlocked_Items Shop()
	{
		Unlocked_Items shop = Place<Unlocked_Items>("Shop");
		foreach (FieldInfo field in typeof(Unlocked_Items).GetFields(BindingFlags.Instance | BindingFlags.Public))
			if (field.FieldType == typeof(GameObject[])) field.SetValue(shop, Six(field.Name));
		return shop;
	}

	[Fact]
	public void BuyingAHammerTakesThePriceSelectsItAndClosesThePanel()
	{
		Unlocked_Items shop = Shop();
		PlayerPrefs.SetInt("Diamond", 49);
		Engine.Frame();

		shop.Hammer1();
		Engine.Run(2f);
		// With 49 diamonds, one short of the price, the buy shows NotEnoughCredit and saves
		// nothing.
		Assert.True(shop.NotEnoughCredit.activeSelf);
		Assert.Equal(49, PlayerPrefs.GetInt("Diamond"));
		Assert.False(PlayerPrefs.HasKey("P_Hammer_1"));
		Assert.False(PlayerPrefs.HasKey("Hammer1"));
		Assert.False(HammerPlayerpref.HammerCheck);
		Assert.True(shop.HammerPannel.activeSelf);

		PlayerPrefs.SetInt("Diamond", 120);
		shop.HammerTransform.SetActive(false);
		shop.Hammer1();
		// The hammer costs 50: 120 - 50 = 70.
		Assert.Equal(70, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("P_Hammer_1"));
		Assert.Equal(Only(0), Keys("Hammer"));
		Assert.True(HammerPlayerpref.HammerCheck);
		Assert.True(shop.HammerTransform.activeSelf);
		Assert.True(shop.HammerAnim.GetComponent<Animation>().IsPlaying("PannelDown"));
		Engine.Run(1.4f);
		Assert.True(shop.HammerPannel.activeSelf);
		Engine.Run(0.2f);
		// The panel closes between 1.4 and 1.6 seconds, and the first hammer's lock and the
		// objects below hide with it.
		Assert.False(shop.HammerPannel.activeSelf);
		Assert.False(shop.Clickable3.activeSelf);
		Assert.False(shop.SP_Anim.activeSelf);
		Assert.False(shop.Hammer_Unlocked[0].activeSelf);
		AssertClean();
	}

	[Fact]
	public void TheFifthBulbClosesTheBulbPanel()
	{
		Unlocked_Items shop = Shop();
		PlayerPrefs.SetInt("Diamond", 400);
		shop.Bulb5();
		Engine.Run(1.6f);
		// The fifth bulb costs 390: 400 - 390 = 10. Closing its panel opens the wheel panel and
		// Clickable.
		Assert.Equal(10, PlayerPrefs.GetInt("Diamond"));
		Assert.False(shop.BulbPannel.activeSelf);
		Assert.False(shop.Clickable2.activeSelf);
		Assert.True(shop.WheelPannel.activeSelf);
		Assert.True(shop.Clickable.activeSelf);
	}

	[Fact]
	public void LocksOfOwnedItemsHideOnceCheckUnLockedIsRaised()
	{
		PlayerPrefs.SetInt("P_Screw_2", 1);
		PlayerPrefs.SetInt("P_Paint_2", 1);
		PlayerPrefs.SetInt("Hand3", 1);
		PlayerPrefs.SetInt("Hand4", 1);
		Unlocked_Items shop = Shop();
		Engine.Frame();
		// Nothing hides before CheckUnLocked is raised, whatever keys are set.
		Assert.All(shop.Screw_Unlocked.Concat(shop.Paint_Unlocked).Concat(shop.Wheel_Hand).Concat(shop.Hand), o => Assert.True(o.activeSelf));

		Unlocked_Items.CheckUnLocked = true;
		Engine.Frame();
		Assert.Equal(new[] { 0, 2, 3, 4, 5 }, Shown(shop.Screw_Unlocked));
		Assert.Equal(new[] { 1, 2, 3, 4, 5 }, Shown(shop.Paint_Unlocked));
		Assert.All(shop.Wheel_Hand, o => Assert.False(o.activeSelf));
		// Hand3 and Hand4 hide all of Wheel_Hand and index 3 of Hand, while spoilers stay shown.
		Assert.Equal(new[] { 0, 1, 2, 4, 5 }, Shown(shop.Hand));
		Assert.True(shop.Spoilers_Unlocked.All(o => o.activeSelf));
		// The pass clears CheckUnLocked, so each raise runs it only once.
		Assert.False(Unlocked_Items.CheckUnLocked);
		AssertClean();
	}

	[Fact]
	public void SpoilersShowTheLowestChosenKey()
	{
		SpoilersPlayerprefs display = Place<SpoilersPlayerprefs>("Spoilers");
		display.Spoilers = Six("Spoiler");
		PlayerPrefs.SetInt("Spoiler2", 1);
		PlayerPrefs.SetInt("Spoiler5", 1);
		Engine.Frame();
		Assert.All(display.Spoilers, o => Assert.True(o.activeSelf));

		SpoilersPlayerprefs.Spoiler_Check = true;
		Engine.Frame();
		// Spoiler2 and Spoiler5 are both set, and only index 1, for Spoiler2, is shown.
		Assert.Equal(new[] { 1 }, Shown(display.Spoilers));
		Assert.True(CarPaintResetCode.Check_Not_Spoilers);
		Assert.False(CarPaintResetCode.Check_Select_Spoilers);
		Engine.Run(2.1f);
		// Spoiler_Check drops back to false within about two seconds.
		Assert.False(SpoilersPlayerprefs.Spoiler_Check);

		PlayerPrefs.SetInt("Spoiler2", 0);
		PlayerPrefs.SetInt("Spoiler5", 0);
		SpoilersPlayerprefs.Spoiler_Check = true;
		Engine.Frame();
		Assert.All(display.Spoilers, o => Assert.False(o.activeSelf));
		// With no spoiler key at 1, every spoiler hides and Check_Select_Spoilers is raised
		// instead.
		Assert.True(CarPaintResetCode.Check_Select_Spoilers);
	}
}
