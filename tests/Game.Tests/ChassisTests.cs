/*
 * Covers the chassis-repair level. Picking each tool saves and shows that choice, and working a
 * tool over its chain of spots opens the next tool's panel, up to the level-end objects. Spots
 * form a linked chain: each spot's collider field names the next spot, only the first starts on,
 * and every spot holds the tool's object and transform. Visit makes one drag per spot and checks
 * the hand-over between them. The scrape test drives the mouse itself, because the scraper stops
 * following the pointer once a scrape is done.
 */
using UnityEngine;
using Xunit;

/// <summary>Chassis repair (car 3) — spray, wrench, weld, scrape, hammer, brush.</summary>
public class ChassisTests : EngineTest
{
	/// <summary>Drags the tool onto each spot in turn, waiting for its work: each spot turns itself off and the next on.</summary>
	static void Visit(GameObject tool, float wait, params MonoBehaviour[] spots)
	{
		// The callers pass spots in chain order, and each drag goes to the spot the previous one
		// has just switched on.
		for (int i = 0; i < spots.Length; i++)
		{
			Drag(tool, spots[i].transform.position);
			Engine.Run(wait);
			// Every spot turns its own collider off once its work time has passed.
			Assert.False(spots[i].GetComponent<BoxCollider2D>().enabled);
			// The last spot has no successor, so the loop stops before the hand-over checks.
			if (i + 1 == spots.Length) break;
			// The next spot's collider is on and the tool is still active; only the final spot
			// hides the tool, which the callers assert.
			Assert.True(spots[i + 1].GetComponent<BoxCollider2D>().enabled);
			Assert.True(tool.activeSelf);
		}
	}

	[Fact]
	public void ToolsPickedAreSavedAndShown()
	{
		Car_3Tasks car = Place<Car_3Tasks>("Car_3Tasks");
		SprayPlayerPref sprays = Place<SprayPlayerPref>("Sprays");
		sprays.Spray = Six("Spray", false);
		WrenchPlayerPref wrenches = Place<WrenchPlayerPref>("Wrenches");
		wrenches.Wrench = Six("Wrench", false);
		WeldingPlayerpref welds = Place<WeldingPlayerpref>("Welds");
		welds.Weld = Six("Weld", false);
		HammerPlayerpref hammers = Place<HammerPlayerpref>("Hammers");
		hammers.Hammer = Six("Hammer", false);
		BrushPlayerpref brushes = Place<BrushPlayerpref>("Brushes");
		brushes.Brush = Six("Brush", false);
		// The spray and brush views start hidden so the picks can be seen showing them.
		Hide(car.SprayTransform, car.SprayLevel, car.BrushTransform, car.BrushArrow1);
		// The bar is set low so the refill to 1 can be seen.
		car.SprayBarMove.fillAmount = 0.2f; // the last can was used up

		// The spray pick refills the bar and shows the level and tool at once.
		car.Spray3();
		Assert.Equal(1f, car.SprayBarMove.fillAmount);
		Assert.True(car.SprayLevel.activeSelf);
		Assert.True(car.SprayTransform.activeSelf);
		car.Wrench5();
		car.Weld2();
		car.Hammer4();
		car.Brush6();
		// After 1.6 s the nth button is expected to be saved and shown as index n − 1: Spray3 as
		// 2, Wrench5 as 4, Weld2 as 1, Hammer4 as 3, Brush6 as 5.
		Engine.Run(1.6f);
		Assert.Equal(Only(2), Keys("Spray"));
		Assert.Equal(new[] { 2 }, Shown(sprays.Spray));
		Assert.Equal(Only(4), Keys("Wrench"));
		Assert.Equal(new[] { 4 }, Shown(wrenches.Wrench));
		Assert.Equal(Only(1), Keys("Weld"));
		Assert.Equal(new[] { 1 }, Shown(welds.Weld));
		Assert.Equal(Only(3), Keys("Hammer"));
		Assert.Equal(new[] { 3 }, Shown(hammers.Hammer));
		Assert.Equal(Only(5), Keys("Brush"));
		Assert.Equal(new[] { 5 }, Shown(brushes.Brush));
		// The brush, as the last pick, shows its tool and arrow while the other arrows, the panels
		// and Clickable are off.
		Assert.True(car.BrushTransform.activeSelf);
		Assert.True(car.BrushArrow1.activeSelf);
		Assert.False(car.Arrow1.activeSelf);
		Assert.False(car.HammerArrow1.activeSelf);
		Assert.False(car.SprayPannel.activeSelf);
		Assert.False(car.BrushPannel.activeSelf);
		Assert.False(car.Clickable.activeSelf);

		// The panel opens again for another pick, without the tool.
		car.Spray_Pannel();
		Assert.True(car.SprayPannel.activeSelf);
		Assert.True(car.Clickable.activeSelf);
		Assert.False(car.SprayTransform.activeSelf);
		Assert.False(car.SprayLevel.activeSelf);
		AssertClean();
	}

	[Fact]
	public void SprayOnItsFourSpotsOpensTheWrench()
	{
		MainCamera();
		SprayTransform spray = Tool<SprayTransform>("Spray1", small: true);
		Rust_RemoverSpray spot1 = Spot<Rust_RemoverSpray>(-1.030029f, 1.109985f, small: true);
		// Only the first spot starts on; the rest are switched on in turn by the spot before them.
		Rust_RemoverSpray2 spot2 = Spot<Rust_RemoverSpray2>(6f, 1.109985f, on: false, small: true);
		Rust_RemoverSpray3 spot3 = Spot<Rust_RemoverSpray3>(-0.5f, -1.820007f, on: false, small: true);
		Rust_RemoverSpray_4 spot4 = Spot<Rust_RemoverSpray_4>(3f, -1f, on: false, small: true);
		// The chained assignment gives all four spots the same spray object.
		spot1.SprayTransform1 = spot2.SprayTransform1 = spot3.SprayTransform1 = spot4.SprayTransform1 = spray.gameObject;
		spot1.ST = spot2.ST = spot3.ST = spray.transform;
		// Each collider link names the following spot, building the chain that Visit walks.
		spot1.RustCollider = spot2.gameObject;
		spot2.RustCollider = spot3.gameObject;
		spot3.RustCollider = spot4.gameObject;
		// The wrench panel starts hidden so the last spot can be seen opening it.
		Hide(spot4.Wrench_Pannel, spot4.W);

		// Each spot gets 2.1 s; after the fourth the spray and its level are hidden, the wrench
		// panel opens and its gray panel closes.
		Visit(spray.gameObject, 2.1f, spot1, spot2, spot3, spot4);
		Assert.False(spray.gameObject.activeSelf);
		Assert.False(spot4.SprayLevel.activeSelf);
		Assert.True(spot4.Wrench_Pannel.activeSelf);
		Assert.True(spot4.W.activeSelf);
		Assert.False(spot4.GrayPannel_RustWrench.activeSelf);
		AssertClean();
	}

	[Fact]
	public void WrenchOnItsFourSpotsOpensTheWeld()
	{
		MainCamera();
		WrenchTransform wrench = Tool<WrenchTransform>("Wrench", small: true);
		Wrench spot1 = Spot<Wrench>(-0.5759888f, 1.040009f, small: true);
		Wrench2 spot2 = Spot<Wrench2>(6.41803f, 1.070007f, on: false, small: true);
		Wrench3 spot3 = Spot<Wrench3>(-0.5999756f, -2.440002f, on: false, small: true);
		Wrench_Final last = Spot<Wrench_Final>(3f, -1f, on: false, small: true);
		// The last spot holds the tool in a field of its own, but it is the same wrench object.
		spot1.WrenchTransform1 = spot2.WrenchTransform1 = spot3.WrenchTransform1 = last.WrenchTransform = wrench.gameObject;
		spot1.WT = spot2.WT = spot3.WT = wrench.transform;
		// The chain runs first spot, second, third, then the final spot, which opens the weld
		// panel.
		spot1.WrenchCollider = spot2.gameObject;
		spot2.WrenchCollider = spot3.gameObject;
		spot3.WrenchCollider = last.gameObject;
		Hide(last.Weld_Pannel);

		Visit(wrench.gameObject, 2.1f, spot1, spot2, spot3, last);
		Assert.False(wrench.gameObject.activeSelf);
		Assert.True(last.Weld_Pannel.activeSelf);
		Assert.False(last.GrayPannel_WeldWrench.activeSelf);
		AssertClean();
	}

	[Fact]
	public void WeldOnItsThreeSpotsOpensTheScrape()
	{
		MainCamera();
		WeldTransform weld = Tool<WeldTransform>("Weld", small: true);
		Weld spot1 = Spot<Weld>(1.25f, -0.1000061f, small: true);
		Weld2 spot2 = Spot<Weld2>(6.690002f, -0.5400085f, on: false, small: true);
		Weld_Final last = Spot<Weld_Final>(3f, -2f, on: false, small: true);
		spot1.WeldTransform1 = spot2.WeldTransform1 = last.WeldTransform = weld.gameObject;
		spot1.WT = spot2.WT = weld.transform;
		spot1.WeldCollider = spot2.gameObject;
		spot2.WeldCollider = last.gameObject;
		Hide(last.Rust_Ragmar, last.RustArrowF);
		// The collider starts off so the test can see the last weld spot switch it on.
		last.Rust_Ragmar_Weld1.GetComponent<BoxCollider2D>().enabled = false;

		// Three spots at 2.1 s each; the last spot hides the weld and shows the scrape view, its
		// arrow and its collider.
		Visit(weld.gameObject, 2.1f, spot1, spot2, last);
		Assert.False(weld.gameObject.activeSelf);
		Assert.True(last.Rust_Ragmar.activeSelf);
		Assert.True(last.Rust_Ragmar_Weld1.GetComponent<BoxCollider2D>().enabled);
		Assert.True(last.RustArrowF.activeSelf);
		Assert.False(last.GrayPannel_Ragmar.activeSelf);
		AssertClean();
	}

	[Fact]
	public void ScrapeOnItsThreeSpotsEndsEachDragAndOpensTheHammer()
	{
		MainCamera();
		RustTransform scraper = Tool<RustTransform>("Rust", small: true);
		Raigmar spot1 = Spot<Raigmar>(0.4099731f, 0.6099854f, small: true);
		Raigmar2 spot2 = Spot<Raigmar2>(5.559998f, 0.5799866f, on: false, small: true);
		RaigmarFinal last = Spot<RaigmarFinal>(3f, -2f, on: false, small: true);
		spot1.RT = spot2.RT = scraper.transform;
		spot1.RaigmarCollider = spot2.gameObject;
		spot2.RaigmarCollider = last.gameObject;
		Hide(last.Hammer_Pannel);

		// The player keeps the scraper pressed on each spot until the scrape is done: the scraper
		// then stays there and no longer follows the finger.
		Vector3 away = new Vector3(-5f, 3f, 0);
		foreach (MonoBehaviour spot in new MonoBehaviour[] { spot1, spot2, last })
		{
			// The pointer is placed over the scraper and pressed, with a frame after each step, so
			// the pick registers before the move.
			Engine.MouseTo(scraper.transform.position);
			Engine.Frame();
			Engine.MouseDown();
			Engine.Frame();
			Engine.MouseTo(spot.transform.position);
			// The button stays down over the spot for 2.2 s, which is long enough for that spot to
			// finish and turn its collider off.
			Engine.Run(2.2f);
			Assert.False(spot.GetComponent<BoxCollider2D>().enabled);
			Engine.MouseTo(away);
			Engine.Frame();
			// Moved away, the scraper stays more than one unit from the pointer, so it no longer
			// follows the finger.
			Assert.True(Vector3.Distance(away, scraper.transform.position) > 1f);
			// The release ends this drag before the next spot's pick.
			Release();
		}
		// The last spot opens the hammer panel, hides the scrape view and the gray panel, and
		// shows NonClickable.
		Assert.True(last.Hammer_Pannel.activeSelf);
		Assert.False(last.Rust_Ragmar.activeSelf);
		Assert.False(last.GrayPannel_Hammer.activeSelf);
		Assert.True(last.NonClickable.activeSelf);
		AssertClean();
	}

	[Fact]
	public void HammerOnTheDentOpensTheBrush()
	{
		MainCamera();
		// Car_3Tasks pauses the hammer as a DragTransform, and Dent releases that drag.
		DragTransform hammer = Tool<DragTransform>("Hammer", small: true);
		Dent dent = Spot<Dent>(1.469971f, -0.8399963f, small: true);
		dent.Hammer_Transform = hammer.gameObject;
		Hide(dent.Brush_Pannel);

		// The only spot needs 1.1 s; afterwards the hammer is hidden and the brush panel shows.
		Visit(hammer.gameObject, 1.1f, dent);
		Assert.False(hammer.gameObject.activeSelf);
		Assert.True(dent.Brush_Pannel.activeSelf);
		Assert.False(dent.GrayPannel_Brush.activeSelf);
		AssertClean();
	}

	[Fact]
	public void BrushOnItsThreeSpotsEndsTheLevel()
	{
		MainCamera();
		BrushTransform brush = Tool<BrushTransform>("Brush", small: true);
		Brush spot1 = Spot<Brush>(-0.7000122f, -0.8500061f, small: true);
		Brush2 spot2 = Spot<Brush2>(2.799988f, 1.25f, on: false, small: true);
		BrushFinal last = Spot<BrushFinal>(5f, -1f, on: false, small: true);
		spot1.BrushTransform1 = spot2.BrushTransform1 = last.Brush_Transform = brush.gameObject;
		spot1.BT = spot2.BT = brush.transform;
		spot1.BrushCollider = spot2.gameObject;
		spot2.BrushCollider = last.gameObject;
		Hide(last.Stars, last.Car, last.Characters, last.EndCharacters);

		// Brush spots need 2.6 s each, longer than the 2.1 s the other tools get.
		Visit(brush.gameObject, 2.6f, spot1, spot2, last);
		Assert.False(brush.gameObject.activeSelf);
		// The last brush spot shows the stars, car and both character groups, and hides the show
		// object, score, main menu and BW.
		Assert.True(last.Stars.activeSelf);
		Assert.True(last.Car.activeSelf);
		Assert.True(last.Characters.activeSelf);
		Assert.True(last.EndCharacters.activeSelf);
		Assert.False(last.ShowObject.activeSelf);
		Assert.False(last.Score.activeSelf);
		Assert.False(last.Mainmenu.activeSelf);
		Assert.False(last.BW.activeSelf);
		AssertClean();
	}
}
