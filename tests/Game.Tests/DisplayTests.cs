using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The chosen-item displays (J14): the shared rule once, and the paint displays' reset flags.</summary>
public class DisplayTests : EngineTest
{
	/// <summary>Six shown objects, as a display's choices stand in the scene.</summary>
	static GameObject[] Six(string name)
	{
		return Enumerable.Range(1, 6).Select(i => new GameObject(name + i)).ToArray();
	}

	static int[] Active(GameObject[] objects)
	{
		return Enumerable.Range(0, objects.Length).Where(i => objects[i].activeSelf).ToArray();
	}

	[Fact]
	public void J14_ADisplayShowsTheLowestChosenKeyWhileItsFlagIsUp()
	{
		HammerPlayerpref display = Place<HammerPlayerpref>("HammerPlayerpref");
		display.Hammer = Six("Hammer");
		PlayerPrefs.SetInt("Hammer3", 1);
		PlayerPrefs.SetInt("Hammer5", 1);
		Engine.Frame();
		Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, Active(display.Hammer));

		HammerPlayerpref.HammerCheck = true;
		Engine.Frame();
		Assert.Equal(new[] { 2 }, Active(display.Hammer));
		Engine.Run(1.9f);
		Assert.True(HammerPlayerpref.HammerCheck);
		Engine.Run(0.2f);
		Assert.False(HammerPlayerpref.HammerCheck);

		PlayerPrefs.SetInt("Hammer3", 0);
		Engine.Frame();
		Assert.Equal(new[] { 2 }, Active(display.Hammer));
		HammerPlayerpref.HammerCheck = true;
		Engine.Frame();
		Assert.Equal(new[] { 4 }, Active(display.Hammer));
	}

	[Fact]
	public void J14_PaintDisplaysTellTheResetPanelWhetherAnythingIsChosen()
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
		Assert.True(CarPaintResetCode.Check_Not_Paint && CarPaintResetCode.Check_Not_Rims);
		Assert.False(CarPaintResetCode.Check_Select_Paint || CarPaintResetCode.Check_Select_Rims);
		Assert.True(CarPaintResetCode.Check_Select_Glass && CarPaintResetCode.Check_Select_Stickers);
		Assert.False(CarPaintResetCode.Check_Not_Glass || CarPaintResetCode.Check_Not_Stickers);
		Assert.Equal(new[] { 1 }, Active(rims.Rims));
		Assert.Equal(new[] { 0, 1, 0, 0, 0, 0 }, Enumerable.Range(1, 6).Select(i => PlayerPrefs.GetInt("D_Rims" + i)));
		Engine.Run(2.1f);
		Assert.False(Paint_PlayerPrefs.Paint_Check || GlassPlayerprefs.Glass_Check || RimsPlayerPrefs.Rims_Check || StickersPlayerPrefs.Stickers_Check);
	}
}
