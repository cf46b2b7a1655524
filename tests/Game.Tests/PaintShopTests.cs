/*
 * Tests the car paint level: dragging the paint gun over car parts, the six choice categories from
 * paint to spoiler, the reset popups for each category, and the repaint counter. Helpers build
 * each piece on new objects: the gun at its start point, dragged through the main camera; parts at
 * height 2 with six spray effects; display scripts with six objects each; and reset popups in
 * which one array serves as both the popups and their animations. Saved keys are read back with
 * Keys as six slots, so key N sits at index N-1, and static flags are read by reflection through
 * Flag.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class PaintShopTests : EngineTest
{
	/// <summary>The paint gun at its spot, dragged through the main camera; the design panels still closed.</summary>
	static DragTransform5 PaintGun()
	{
		Camera camera = MainCamera();
		DragTransform5 gun = Tool<DragTransform5>("Paint", 7.391f, -4.3f);
		// Drags are turned into world positions through this camera, and the gun returns to 7.391,
		// -4.3 after each one.
		gun.mainCam = camera.transform;
		Hide(gun.NonClickable, gun.PaintDesign_Pannel, gun.PaintDesign_Pannel_W, gun.Paint_Pannel_G);
		return gun;
	}

	/// <summary>A car part that takes the spray: its trigger box, animator and six spray effects.</summary>
	static T Part<T>(float x) where T : MonoBehaviour
	{
		T part = Spot<T>(x, 2f);
		// Spray is set by reflection, so every part type used here needs a public instance field
		// with that name; GetField returns null otherwise and the call throws.
		typeof(T).GetField("Spray").SetValue(part, Six("Spray"));
		return part;
	}

	/// <summary>A display script with its six objects, as the scene gives them.</summary>
	static GameObject[] Display<T>(string field) where T : MonoBehaviour
	{
		GameObject[] shown = Six(field);
		// The script is placed on an object named after its type, and its array field is replaced
		// by name, as Spray is.
		typeof(T).GetField(field).SetValue(Place<T>(typeof(T).Name), shown);
		return shown;
	}

	/// <summary>The reset popups (closed) and the "select" labels of the six categories.</summary>
	static CarPaintResetCode ResetPopups()
	{
		CarPaintResetCode reset = Place<CarPaintResetCode>("CarPaintResetCode");
		reset.Text = Six("Text");
		reset.Paint_Pannels = Six("Paint_Pannel");
		// The popups and their animations are one array, so Closing reads the same objects that
		// the open and close calls act on.
		reset.Reset_Pannels = reset.Reset_Pannels_Anim = Animated("Reset_Pannel", 6, false);
		reset.Paint_Pannel_Design = Six("Paint_Pannel_Design");
		return reset;
	}

	/// <summary>The indices of the reset popups playing their close.</summary>
	static int[] Closing(CarPaintResetCode reset)
	{
		GameObject[] popups = reset.Reset_Pannels_Anim;
		// Gives the popup indices whose Animation is playing PopupClose, or an empty array when
		// none is.
		return Enumerable.Range(0, popups.Length).Where(i => popups[i].GetComponent<Animation>().IsPlaying("PopupClose")).ToArray();
	}

	static bool Flag(string name)
	{
		// The name has the form Type.Field; the type is looked up in the game's assembly, found
		// through Car_6Tasks, and its static bool field is read. A name without a dot makes
		// parts[1] throw.
		string[] parts = name.Split('.');
		return (bool)typeof(Car_6Tasks).Assembly.GetType(parts[0]).GetField(parts[1]).GetValue(null);
	}

	[Fact]
	public void SprayingTheThreePartsOpensTheDesignPanel()
	{
		DragTransform5 gun = PaintGun();
		MonoBehaviour[] parts = { Part<Paint_TriggerEnter>(-4f), Part<Paint_TriggerEnter2>(0f), Part<Paint_TriggerEnter3>(4f) };
		Engine.Frame();

		// The first two parts each add one to PaintCounter, and the gun snaps back to its start
		// after each drag.
		for (int i = 0; i < 2; i++)
		{
			Drag(gun.gameObject, parts[i].transform.position);
			Assert.Equal(i + 1, PlayerPrefs.GetInt("PaintCounter"));
			Assert.Equal(new Vector3(7.391f, -4.3f, 0f), gun.transform.position);
		}
		// With two of three parts sprayed, the design panel stays closed even after 1.1 seconds.
		Engine.Run(1.1f);
		Assert.False(gun.PaintDesign_Pannel.activeSelf);

		Drag(gun.gameObject, parts[2].transform.position);
		// The third spray deletes PaintCounter and, about a second later, opens the design panels
		// with the grey one left hidden.
		Assert.False(PlayerPrefs.HasKey("PaintCounter"));
		Engine.Run(1.1f);
		Assert.True(gun.NonClickable.activeSelf);
		Assert.True(gun.PaintDesign_Pannel.activeSelf);
		Assert.True(gun.PaintDesign_Pannel_W.activeSelf);
		Assert.False(gun.PaintDesign_Pannel_Grey.activeSelf);
		Assert.True(gun.Paint_Pannel_G.activeSelf);
		Assert.False(gun.ObjectAnim.activeSelf);
		AssertClean();
	}

	[Fact]
	public void APartSprayedTwiceCountsOnceAndItsSprayStopsWhenTheGunLeaves()
	{
		DragTransform5 gun = PaintGun();
		Paint_TriggerEnter part = Part<Paint_TriggerEnter>(-4f);
		Engine.Frame();
		// The gun is held and moved by hand so that its stay over the part and its leaving can be
		// seen apart.
		Pick(gun.gameObject);

		Engine.MouseTo(part.transform.position);
		Engine.Run(0.1f);
		Assert.All(part.Spray, s => Assert.True(s.activeSelf));
		Assert.True(part.GetComponent<Animator>().enabled);
		Engine.MouseTo(new Vector3(-4f, -2f, 0f));
		Engine.Run(0.1f);
		// Leaving the part turns its six sprays off and stops its Animator.
		Assert.All(part.Spray, s => Assert.False(s.activeSelf));
		Assert.False(part.GetComponent<Animator>().enabled);
		Engine.MouseTo(part.transform.position);
		Engine.Run(0.1f);
		Engine.MouseUp();
		Engine.Run(1.2f);

		// Going back over the same part before release adds nothing, so the counter stays at 1 and
		// no panel opens.
		Assert.Equal(1, PlayerPrefs.GetInt("PaintCounter"));
		Assert.False(gun.PaintDesign_Pannel.activeSelf);
	}

	[Fact]
	public void PicksFromPaintToSpoilerShowOnTheCarAndAgreeingEndsTheLevel()
	{
		Car_6Tasks tasks = Place<Car_6Tasks>("Car_6Tasks");
		tasks.Objects = Six("Object");
		tasks.Select = Six("Select");
		tasks.NotSelected = Six("NotSelected");
		tasks.Paint_Reset_Buttons = Six("Paint_Reset_Button");
		tasks.Paint_SelectButton = Six("Paint_SelectButton");
		Hide(tasks.RimsPannel, tasks.StickersPannel, tasks.GlassPannel, tasks.SpoilerPannel,
			tasks.Agree_Pannel, tasks.Stars, tasks.Characters, tasks.End_Characters);
		GameObject[] paint = Display<Paint_PlayerPrefs>("Paint"), design = Display<Car_Paint_Design_PlayerPref>("Paint_Design"),
			rims = Display<RimsPlayerPrefs>("Rims"), stickers = Display<StickersPlayerPrefs>("Stickers"),
			glass = Display<GlassPlayerprefs>("Glass"), spoilers = Display<SpoilersPlayerprefs>("Spoilers");
		GameObject[] labels = ResetPopups().Text;
		Engine.Frame();

		// Method numbers count from 1: Paint3 writes slot 3 of Paint and F_Paint, seen at index 2,
		// and the display shows index 2 after a frame.
		tasks.Paint3();
		Engine.Frame();
		Assert.Equal(Only(2), Keys("Paint"));
		Assert.Equal(Only(2), Keys("F_Paint"));
		Assert.Equal(new[] { 2 }, Shown(paint));
		Assert.Equal(new[] { 2 }, Shown(tasks.Select));
		Assert.Equal(new[] { 0, 1, 3, 4, 5 }, Shown(tasks.NotSelected));
		// The category's select label, index 0 of the reset labels, goes off once a choice is
		// made; labels 2 to 5 follow for rims, stickers, glass and spoiler.
		Assert.False(labels[0].activeSelf);
		// Each step hands over to the next panel after a delay: 1.6 seconds for paint and design,
		// 2.1 for the others.
		Engine.Run(1.6f);
		Assert.False(tasks.PaintPannel.activeSelf);
		Assert.True(tasks.PaintTransform.activeSelf);

		tasks.Paint_Design2();
		Engine.Frame();
		Assert.Equal(Only(1), Keys("Paint_Design"));
		Assert.Equal(new[] { 1 }, Shown(design));
		Assert.True(tasks.Car_Paint_DesignLayers.activeSelf);
		Engine.Run(1.6f);
		Assert.False(tasks.Paint_Design.activeSelf);
		Assert.True(tasks.RimsPannel.activeSelf);

		tasks.Rims4();
		Engine.Frame();
		// Rims writes two key sets, F_Rims_ and D_Rims, both at slot 4.
		Assert.Equal(Only(3), Keys("F_Rims_"));
		Assert.Equal(new[] { 3 }, Shown(rims));
		Assert.Equal(Only(3), Keys("D_Rims"));
		Assert.False(labels[2].activeSelf);
		Engine.Run(2.1f);
		Assert.False(tasks.RimsPannel.activeSelf);
		Assert.True(tasks.Show_Object.GetComponent<Animation>().IsPlaying("C3_6Anim"));
		Assert.True(tasks.StickersPannel.activeSelf);

		tasks.Stickers5();
		Engine.Frame();
		Assert.Equal(Only(4), Keys("F_Stickers"));
		Assert.Equal(new[] { 4 }, Shown(stickers));
		Assert.False(labels[3].activeSelf);
		Engine.Run(2.1f);
		Assert.False(tasks.StickersPannel.activeSelf);
		Assert.True(tasks.GlassPannel.activeSelf);

		tasks.Glass6();
		Engine.Frame();
		Assert.Equal(Only(5), Keys("F_Glass"));
		Assert.Equal(new[] { 5 }, Shown(glass));
		Assert.False(labels[4].activeSelf);
		Engine.Run(2.1f);
		Assert.False(tasks.GlassPannel.activeSelf);
		Assert.True(tasks.SpoilerPannel.activeSelf);

		tasks.Spoiler1();
		Engine.Frame();
		Assert.Equal(Only(0), Keys("F_Spoiler"));
		Assert.Equal(new[] { 0 }, Shown(spoilers));
		Assert.False(labels[5].activeSelf);
		Engine.Run(2.1f);
		Assert.False(tasks.SpoilerPannel.activeSelf);
		// After the last category the paint tool is hidden and the agree panel asks to finish.
		Assert.False(tasks.PaintTransform.activeSelf);
		Assert.True(tasks.Agree_Pannel.activeSelf);

		// Disagreeing closes the panel without showing the end characters.
		tasks.Dis_Agree_Button();
		Engine.Run(0.7f);
		Assert.False(tasks.Agree_Pannel.activeSelf);
		Assert.False(tasks.End_Characters.activeSelf);
		// The spoiler button reopens that category, shown as Objects index 5, so Spoiler2 can
		// replace the first pick and bring the agree panel back.
		tasks.Spoiler_Pannel_Button();
		Assert.Equal(new[] { 5 }, Shown(tasks.Objects));
		tasks.Spoiler2();
		Engine.Run(2.1f);
		Assert.Equal(new[] { 1 }, Shown(spoilers));
		Assert.True(tasks.Agree_Pannel.activeSelf);

		// Agreeing ends the level at once: stars and characters show, and Show_Objects, MainButton
		// and Score are hidden.
		tasks.Yes_Button();
		Assert.False(tasks.Agree_Pannel.activeSelf);
		Assert.True(tasks.Stars.activeSelf);
		Assert.True(tasks.Characters.activeSelf);
		Assert.True(tasks.End_Characters.activeSelf);
		Assert.False(tasks.Show_Objects.activeSelf);
		Assert.False(tasks.MainButton.activeSelf);
		Assert.False(tasks.Score.activeSelf);
		AssertClean();
	}

	/// <summary>
	/// Each row gives the asking method, the answer prefix that _No and _Yes are added to, the
	/// popup index, the saved key prefix, a second prefix or null, and the static flags raised on
	/// Yes as Type.Field separated by spaces.
	/// </summary>
	[Theory]
	[InlineData("Paint_Reset", "Paint_Reset", 0, "Paint", "F_Paint", "Paint_PlayerPrefs.Paint_Check Fueling_Paint_PPF.Paint_Check")]
	[InlineData("Paint_Design_Reset", "PaintDesign_Reset", 1, "Paint_Design", null, "Car_Paint_Design_PlayerPref.Paint_Designs")]
	[InlineData("Rims_Reset", "Rims_Reset", 2, "Rims", "P_Rims_", "RimsPlayerPrefs.Rims_Check")]
	[InlineData("Stickers_Reset", "Stickers_Reset", 3, "Stickers", "F_Stickers", "StickersPlayerPrefs.Stickers_Check Fueling_Stickers_PPF.Stickers_Check")]
	[InlineData("Glass_Reset", "Glass_Reset", 4, "Glass", "F_Glass", "GlassPlayerprefs.Glass_Check Fueling_Glass_PPF.Glass_Check")]
	[InlineData("Spoilers_Reset", "Spoilers_Reset", 5, "Spoiler", "F_Spoiler", "SpoilersPlayerprefs.Spoiler_Check Fueling_Spoiler_PPF.Spoiler_Check")]
	public void AResetAskedGivesSlotOneBackOnYesAndChangesNothingOnNo(string ask, string answer, int index, string key, string sideKey, string flags)
	{
		CarPaintResetCode reset = ResetPopups();
		// Unlocked_Items.CheckUnLocked is raised by every reset, so it is added to each row's
		// flags.
		string[] raised = (flags + " Unlocked_Items.CheckUnLocked").Split(' ');
		// Slot 4 is saved so both outcomes show: it is index 3 of Keys after No, and gives way to
		// slot 1, index 0, after Yes.
		PlayerPrefs.SetInt(key + 4, 1);
		if (sideKey != null) PlayerPrefs.SetInt(sideKey + 4, 1);
		Engine.Frame();

		typeof(CarPaintResetCode).GetMethod(ask).Invoke(reset, null);
		Assert.Equal(new[] { index }, Shown(reset.Reset_Pannels));
		// Asking hides every paint panel behind the popup.
		Assert.All(reset.Paint_Pannels, p => Assert.False(p.activeSelf));
		typeof(CarPaintResetCode).GetMethod(answer + "_No").Invoke(reset, null);
		Assert.Equal(new[] { index }, Closing(reset));
		Engine.Run(0.7f);
		Assert.All(reset.Reset_Pannels, p => Assert.False(p.activeSelf));
		Assert.Equal(Only(3), Keys(key));
		if (sideKey != null) Assert.Equal(Only(3), Keys(sideKey));
		Assert.All(raised, flag => Assert.False(Flag(flag)));

		typeof(CarPaintResetCode).GetMethod(ask).Invoke(reset, null);
		typeof(CarPaintResetCode).GetMethod(answer + "_Yes").Invoke(reset, null);
		Assert.Equal(Only(0), Keys(key));
		// The second key set is cleared in full rather than moved to slot 1.
		if (sideKey != null) Assert.Equal(new int[6], Keys(sideKey));
		Assert.All(raised, flag => Assert.True(Flag(flag)));
		Assert.Equal(new[] { index }, Closing(reset));
		// Only the paint reset also shows the first design panel and plays ResetColor.
		if (index == 0)
		{
			Assert.Equal(new[] { 0 }, Shown(reset.Paint_Pannel_Design));
			Assert.True(reset.Paint_Reset_Pannel.GetComponent<Animation>().IsPlaying("ResetColor"));
		}
		Engine.Run(0.7f);
		Assert.All(reset.Reset_Pannels, p => Assert.False(p.activeSelf));
		AssertClean();
	}

	[Fact]
	public void ResetCounterRepaintsFromTheSecondCallOnAndReArmsTheParts()
	{
		DragTransform5 gun = PaintGun();
		Paint_TriggerEnter part = Part<Paint_TriggerEnter>(-4f);
		Reset_Counter counter = Place<Reset_Counter>("Reset_Counter");
		counter.Paint_Transform = gun.gameObject;
		counter.Reset_Color_Pannel.SetActive(false);
		// F, M and B each get a Paint_PlayerPrefs so the repaint can be seen disabling, hiding,
		// showing and re-enabling them.
		GameObject[] bodies = { counter.F, counter.M, counter.B };
		foreach (GameObject body in bodies) body.AddComponent<Paint_PlayerPrefs>();
		Engine.Frame();
		Drag(gun.gameObject, part.transform.position);
		Assert.Equal(1, PlayerPrefs.GetInt("PaintCounter"));

		// The first call shows nothing: the panel stays hidden and the gun stays up.
		counter.ResetColor();
		Assert.False(counter.Reset_Color_Pannel.activeSelf);
		Assert.True(gun.gameObject.activeSelf);

		counter.ResetColor();
		Assert.True(counter.Reset_Color_Pannel.activeSelf);
		Assert.False(gun.gameObject.activeSelf);
		Assert.True(counter.CarPaint.GetComponent<Animation>().IsPlaying("ResetColor"));
		Assert.All(bodies, b => Assert.False(b.GetComponent<Paint_PlayerPrefs>().enabled));
		// The bodies are hidden by 1.36 seconds and back, with their scripts enabled, by 1.56,
		// when the panel closes and the gun returns.
		Engine.Run(1.36f);
		Assert.All(bodies, b => Assert.False(b.activeSelf));
		Engine.Run(0.2f);
		Assert.All(bodies, b => Assert.True(b.activeSelf && b.GetComponent<Paint_PlayerPrefs>().enabled));
		Assert.False(counter.Reset_Color_Pannel.activeSelf);
		Assert.True(gun.gameObject.activeSelf);

		// After the repaint the same part counts again, and the counter goes on from 1 to 2 rather
		// than starting over.
		Drag(gun.gameObject, part.transform.position);
		Assert.Equal(2, PlayerPrefs.GetInt("PaintCounter"));
		// Every later call repaints too, each given 1.6 seconds to finish before the next.
		for (int call = 3; call <= 10; call++)
		{
			counter.ResetColor();
			Assert.True(counter.Reset_Color_Pannel.activeSelf);
			Engine.Run(1.6f);
		}
	}
}
