/*
 * Checks the PlayerPrefs displays that show which of six items is chosen. A display refreshes only
 * while its static flag is true, shows the lowest numbered key set to 1, and clears the flag
 * between 1.9 and 2.1 seconds later. The paint-shop displays also set static fields on
 * CarPaintResetCode.
 */
using UnityEngine;
using Xunit;

/// <summary>The chosen-item displays: the shared rule once, and the paint displays' reset flags and labels.</summary>
public class DisplayTests : EngineTest
{
	[Fact]
	public void ADisplayShowsTheLowestChosenKeyWhileItsFlagIsUp()
	{
		HammerPlayerpref display = Place<HammerPlayerpref>("HammerPlayerpref");
		display.Hammer = Six("Hammer");
		PlayerPrefs.SetInt("Hammer3", 1);
		PlayerPrefs.SetInt("Hammer5", 1);
		Engine.Frame();
		// With the flag down nothing is filtered: all six stay shown although two keys are set.
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, Shown(display.Hammer));

		HammerPlayerpref.HammerCheck = true;
		Engine.Frame();
		// Key numbers start at 1 and indexes at 0, so with Hammer3 and Hammer5 set the lower one
		// shows as index 2.
		Assert.Equal(new[] { 2 }, Shown(display.Hammer));
		Engine.Run(1.9f);
		Assert.True(HammerPlayerpref.HammerCheck);
		Engine.Run(0.2f);
		Assert.False(HammerPlayerpref.HammerCheck);

		// Clearing Hammer3 changes nothing until the flag is raised again, and then Hammer5 shows
		// as index 4.
		PlayerPrefs.SetInt("Hammer3", 0);
		Engine.Frame();
		Assert.Equal(new[] { 2 }, Shown(display.Hammer));
		HammerPlayerpref.HammerCheck = true;
		Engine.Frame();
		Assert.Equal(new[] { 4 }, Shown(display.Hammer));
	}

	[Fact]
	public void PaintDisplaysTellTheResetPanelWhetherAnythingIsChosen()
	{
		Place<Paint_PlayerPrefs>("Paint_PlayerPrefs").Paint = Six("Paint");
		Place<GlassPlayerprefs>("GlassPlayerprefs").Glass = Six("Glass");
		RimsPlayerPrefs rims = Place<RimsPlayerPrefs>("RimsPlayerPrefs");
		rims.Rims = Six("Rims");
		Place<StickersPlayerPrefs>("StickersPlayerPrefs").Stickers = Six("Stickers");
		PlayerPrefs.SetInt("Paint4", 1);
		PlayerPrefs.SetInt("Rims2", 1);

		Paint_PlayerPrefs.Paint_Check = GlassPlayerprefs.Glass_Check = RimsPlayerPrefs.Rims_Check = StickersPlayerPrefs.Stickers_Check = true;
		Engine.Frame();
		// Paint4 and Rims2 are set while Glass and Stickers have no key; these four assertions fix
		// which reset flags each case leaves set.
		Assert.True(CarPaintResetCode.Check_Not_Paint && CarPaintResetCode.Check_Not_Rims);
		Assert.False(CarPaintResetCode.Check_Select_Paint || CarPaintResetCode.Check_Select_Rims);
		Assert.True(CarPaintResetCode.Check_Select_Glass && CarPaintResetCode.Check_Select_Stickers);
		Assert.False(CarPaintResetCode.Check_Not_Glass || CarPaintResetCode.Check_Not_Stickers);
		Assert.Equal(new[] { 1 }, Shown(rims.Rims));
		Assert.Equal(Only(1), Keys("D_Rims"));
		Engine.Run(2.1f);
		Assert.False(Paint_PlayerPrefs.Paint_Check || GlassPlayerprefs.Glass_Check || RimsPlayerPrefs.Rims_Check || StickersPlayerPrefs.Stickers_Check);

		// The design display (its Start refreshes it) drives the design's label in the reset popup.
		CarPaintResetCode reset = Place<CarPaintResetCode>("CarPaintResetCode");
		// With Paint_Design3 set, label Text[1] ends hidden; once the key is cleared it shows
		// again after two more frames.
		reset.Text = Six("Text");
		PlayerPrefs.SetInt("Paint_Design3", 1);
		Place<Car_Paint_Design_PlayerPref>("Car_Paint_Design_PlayerPref").Paint_Design = Six("Paint_Design");
		Engine.Frame();
		Engine.Frame();
		Assert.False(reset.Text[1].activeSelf);
		PlayerPrefs.SetInt("Paint_Design3", 0);
		Engine.Frame();
		Engine.Frame();
		Assert.True(reset.Text[1].activeSelf);
	}
}
