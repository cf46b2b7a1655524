/*
 * Plays the car 7 fuel level. The player drags the tray and pipe into place, holds the oil
 * checker, caps the tank, picks and pours a bottle, then picks a fuel filler and holds it on the
 * nozzle until the meter ends the level. BuildFuel wires each stage to show the next tool. It adds
 * two timers, OilTimer on the checker and MeterTimer on the nozzle, and leaves both disabled, and
 * the tests show both count only the time the player holds.
 */
using UnityEngine;
using Xunit;

/// <summary>Fuel and oil (car 7), played with the tools dragged by the mouse.</summary>
public class FuelTests : EngineTest
{
	/// <summary>
	/// Each stage's spot is built at its point; FuelPoint is the nozzle.
	/// </summary>
	static readonly Vector3 TrayPoint = new Vector3(-5, 2, 0), PipePoint = new Vector3(-2, 3, 0), CapPoint = new Vector3(-6, -1, 0),
		BottlePoint = new Vector3(1, 3, 0), FuelPoint = new Vector3(-3, -3, 0);

	/// <summary>
	/// Keeps what BuildFuel creates, so tests reach each tool, spot, timer and pick display
	/// directly.
	/// </summary>
	class Fuel
	{
		public Car7Tasks Tasks;
		public DragTransform Tray, Pipe, Cap, Bottle, Filler;
		public CheckTray TraySpot;
		public CheckPipe PipeSpot;
		public PressOilChecker Checker;
		public OilTimer OilTimer;
		public PointCap CapSpot;
		public BottleCollider BottleSpot;
		public CheckFuel Nozzle;
		public MeterTimer Meter;
		public GameObject[] Bottles, Fillers;
	}

	/// <summary>The fuel scene as it opens: the tray out, every later tool, spot and panel hidden.</summary>
	static Fuel BuildFuel()
	{
		MainCamera();
		Fuel f = new Fuel { Tasks = Place<Car7Tasks>("Car7Tasks") };
		Car7Tasks tasks = f.Tasks;
		f.Tray = Tool<DragTransform>("Tray");
		f.Pipe = Tool<DragTransform>("Pipe");
		f.Cap = Tool<DragTransform>("Cap");
		f.Bottle = Tool<DragTransform>("Bottle");
		f.Filler = Tool<DragTransform>("Fuel");
		// Only the tray starts out; Clickable is hidden too, along with both pick panels.
		Hide(f.Pipe.gameObject, f.Cap.gameObject, f.Bottle.gameObject, f.Filler.gameObject, tasks.BottlePannel, tasks.FuelFillerPannel, tasks.Clickable);
		tasks.TrayTransform = f.Tray.gameObject;
		tasks.PipeTransform = f.Pipe.gameObject;
		tasks.CapTransform = f.Cap.gameObject;
		tasks.BottleTransform = f.Bottle.gameObject;
		tasks.FuelFillerTransform = f.Filler.gameObject;
		// As in the denting tests, the assignment chain gives the display and the record one
		// array.
		f.Bottles = Place<Bottle_PlayerPrefs>("Bottle_PlayerPrefs").Bottle = Six("Bottle");
		f.Fillers = Place<FuelFillerPlayerPrefs>("FuelFillerPlayerPrefs").FuelFiller = Six("FuelFiller");

		f.TraySpot = Spot<CheckTray>(TrayPoint.x, TrayPoint.y);
		f.TraySpot.Tray_Transform = f.Tray.gameObject;
		f.TraySpot.Pipe_Transform = f.Pipe.gameObject;
		Hide(f.TraySpot.Tray_Dummy, f.TraySpot.Arrow2, f.TraySpot.Tray_G, f.TraySpot.Pipe_W);

		f.Checker = Place<PressOilChecker>("OIL_Change_Button");
		// OilTimer goes on the checker's object and is disabled here; it points back at the
		// checker and its Press_Hold prompt, and brings out the cap when done.
		f.OilTimer = Engine.Blanks(f.Checker.gameObject.AddComponent<OilTimer>());
		f.OilTimer.enabled = false;
		f.OilTimer.PressOilChecker = f.Checker.gameObject;
		f.OilTimer.Press_Hold = f.Checker.Press_Hold;
		f.OilTimer.CapTransform = f.Cap.gameObject;
		f.PipeSpot = Spot<CheckPipe>(PipePoint.x, PipePoint.y);
		f.PipeSpot.Pipe_Transform = f.Pipe.gameObject;
		// The pipe spot takes the tray spot's Arrow2 as its Arrow1 and shows the oil checker once
		// the pipe lands.
		f.PipeSpot.Arrow1 = f.TraySpot.Arrow2;
		f.PipeSpot.Press_Hold = f.Checker.Press_Hold;
		f.PipeSpot.OIL_Change_Button = f.Checker.gameObject;
		Hide(f.Checker.gameObject, f.Checker.Press_Hold, f.PipeSpot.Pipe_Dummy, f.PipeSpot.Pipe_G, f.PipeSpot.Cap_W);

		f.CapSpot = Spot<PointCap>(CapPoint.x, CapPoint.y);
		// OilTimer also gets the cap spot, which the first test sees turn on after the oil change.
		f.OilTimer.PointCap = f.CapSpot.gameObject;
		f.CapSpot.Cap_Transform = f.Cap.gameObject;
		f.CapSpot.BottlePannel = tasks.BottlePannel;
		f.CapSpot.NonClickable = tasks.Clickable;
		f.BottleSpot = Spot<BottleCollider, PolygonCollider2D>(BottlePoint.x, BottlePoint.y);
		// The cap spot leads to the bottle spot, and both are created hidden.
		f.CapSpot.BottleCollider = f.BottleSpot.gameObject;
		Hide(f.CapSpot.gameObject, f.CapSpot.Open, f.CapSpot.Cap_G, f.CapSpot.Bottle_W);

		f.BottleSpot.Bottle_Transform = f.Bottle.gameObject;
		// The bottle spot ends in the fuel filler panel and reuses the same Clickable blocker.
		f.BottleSpot.FuelingPannel = tasks.FuelFillerPannel;
		f.BottleSpot.NonClickable = tasks.Clickable;
		Hide(f.BottleSpot.gameObject, f.BottleSpot.Bottle, f.BottleSpot.BottleFillPannel, f.BottleSpot.BW, f.BottleSpot.FuelFilling_W);

		f.Nozzle = Spot<CheckFuel>(FuelPoint.x, FuelPoint.y);
		// MeterTimer is pointed at the nozzle's Sound, L and F objects, so asserts on f.Nozzle
		// read what the meter changes; it also gets the bottle spot's ShowObjects, which is hidden
		// at the end.
		f.Meter = Engine.Blanks(f.Nozzle.gameObject.AddComponent<MeterTimer>());
		f.Meter.enabled = false;
		f.Meter.Sound = f.Nozzle.Sound;
		f.Meter.L = f.Nozzle.L;
		f.Meter.F = f.Nozzle.F;
		f.Meter.FuelTransform = f.Filler.gameObject;
		f.Meter.ShowObjects = f.BottleSpot.ShowObjects;
		Hide(f.Nozzle.L, f.Nozzle.Sound, f.Nozzle.Petrol, f.Meter.Stars, f.Meter.Characters, f.Meter.End_Characters);
		return f;
	}

	[Fact]
	public void TrayPipeOilCapBottleAndNozzleToTheLevelEnd()
	{
		Fuel f = BuildFuel();
		Engine.Frame();

		// The tray drop is taken at once; a second later the pipe appears with the tray spot's
		// arrow.
		Drag(f.Tray.gameObject, TrayPoint);
		Assert.False(f.Tray.gameObject.activeSelf);
		Assert.True(f.TraySpot.Tray_Dummy.activeSelf);
		Engine.Run(1f);
		Assert.True(f.Pipe.gameObject.activeSelf);
		Assert.True(f.TraySpot.Arrow2.activeSelf);
		Assert.False(f.TraySpot.Pipe_G_Pannel.activeSelf);

		Drag(f.Pipe.gameObject, PipePoint);
		Assert.False(f.Pipe.gameObject.activeSelf);
		Engine.Run(1f);
		Assert.True(f.Checker.gameObject.activeSelf);
		Assert.True(f.Checker.Press_Hold.activeSelf);
		Assert.False(f.PipeSpot.Cap_G_Pannel.activeSelf);

		// Holding hides Press_Hold; 6.5 seconds of hold finish the oil change, hide the checker
		// and bring out the cap spot and cap.
		f.Checker.PressIN();
		Assert.False(f.Checker.Press_Hold.activeSelf);
		Engine.Run(6.5f);
		Assert.False(f.Checker.gameObject.activeSelf);
		Assert.True(f.CapSpot.gameObject.activeSelf);
		Assert.True(f.Cap.gameObject.activeSelf);

		Drag(f.Cap.gameObject, CapPoint);
		Assert.True(f.CapSpot.Open.activeSelf);
		Assert.False(f.Cap.gameObject.activeSelf);
		Engine.Run(1.5f);
		Assert.True(f.BottleSpot.gameObject.activeSelf);
		Assert.True(f.Tasks.BottlePannel.activeSelf);
		Assert.True(f.Tasks.Clickable.activeSelf);
		Assert.False(f.CapSpot.Bottle_G_Pannel.activeSelf);

		// Bottle4 picks index 3.
		f.Tasks.Bottle4();
		Engine.Frame();
		Assert.Equal(Only(3), Keys("Bottle"));
		Assert.Equal(new[] { 3 }, Shown(f.Bottles));
		Assert.True(f.Bottle.gameObject.activeSelf);
		Engine.Run(1.5f);
		Assert.False(f.Tasks.BottlePannel.activeSelf);
		Assert.False(f.Tasks.Clickable.activeSelf);

		// Pouring runs past ten seconds: BW is up at 10 and gone by 11, when the fill panel closes
		// and ShowObjects and the fuel filler panel return.
		Drag(f.Bottle.gameObject, BottlePoint);
		Assert.True(f.BottleSpot.BottleFillPannel.activeSelf);
		Assert.False(f.BottleSpot.ShowObjects.activeSelf);
		Engine.Run(10f);
		Assert.True(f.BottleSpot.BW.activeSelf);
		Engine.Run(1f);
		Assert.False(f.BottleSpot.BW.activeSelf);
		Assert.False(f.BottleSpot.BottleFillPannel.activeSelf);
		Assert.True(f.BottleSpot.ShowObjects.activeSelf);
		Assert.True(f.Tasks.FuelFillerPannel.activeSelf);
		Assert.False(f.BottleSpot.FuelFilling_G_Pannel.activeSelf);

		// FuelFiller2 picks index 1.
		f.Tasks.FuelFiller2();
		Engine.Frame();
		Assert.Equal(Only(1), Keys("FuelFiller"));
		Assert.Equal(new[] { 1 }, Shown(f.Fillers));
		Engine.Run(1.5f);
		Assert.False(f.Tasks.FuelFillerPannel.activeSelf);
		Assert.False(f.Tasks.Clickable.activeSelf);

		// Holding the filler on the nozzle for 6.5 seconds ends the level: stars show, MainButton
		// and ShowObjects hide, F stays on and L goes off.
		Drag(f.Filler.gameObject, FuelPoint, 6.5f);
		Assert.True(f.Meter.Stars.activeSelf);
		Assert.True(f.Meter.End_Characters.activeSelf);
		Assert.False(f.Meter.MainButton.activeSelf);
		Assert.False(f.BottleSpot.ShowObjects.activeSelf);
		Assert.False(f.Filler.gameObject.activeSelf);
		Assert.True(f.Nozzle.F.activeSelf);
		Assert.False(f.Nozzle.L.activeSelf);
		AssertClean();
	}

	/// <summary>
	/// Only held time counts: 3.5 seconds held and then 5 seconds released still leave the cap
	/// hidden, while 3 more seconds held reach 6.5 and bring the cap out.
	/// </summary>
	[Fact]
	public void LettingGoOfTheOilCheckerPausesItsTimer()
	{
		Fuel f = BuildFuel();
		f.Checker.gameObject.SetActive(true);
		f.Checker.PressIN();
		Engine.Run(3.5f);
		// Letting go brings back the Press_Hold prompt and stops the oil sound.
		f.Checker.PressOUT();
		Assert.True(f.Checker.Press_Hold.activeSelf);
		Assert.False(f.Checker.OilSound.activeSelf);
		Engine.Run(5f);
		Assert.False(f.Cap.gameObject.activeSelf);

		f.Checker.PressIN();
		Engine.Run(3f);
		Assert.True(f.Cap.gameObject.activeSelf);
		Assert.False(f.Checker.gameObject.activeSelf);
	}

	/// <summary>
	/// 3.5 seconds on the nozzle and a lift send the filler back to Rest and disable the meter;
	/// another 3 seconds bring the total to 6.5 and end the level, so the earlier seconds still
	/// count.
	/// </summary>
	[Fact]
	public void LiftingTheNozzleEarlyStopsTheMeterUntilItIsBack()
	{
		Fuel f = BuildFuel();
		// The tray is done by now: DragTransform's drag state is shared, so only one tool is out at a time.
		Hide(f.Tray.gameObject);
		f.Tasks.FuelFiller1();
		Engine.Run(1.5f);

		Drag(f.Filler.gameObject, FuelPoint, 3.5f);
		Engine.Frame();
		Assert.Equal(Rest, f.Filler.transform.position);
		Assert.False(f.Meter.enabled);
		Assert.False(f.Nozzle.Sound.activeSelf);
		Assert.False(f.Nozzle.L.activeSelf);
		Assert.True(f.Nozzle.F.activeSelf);
		Engine.Run(5f);
		Assert.False(f.Meter.Stars.activeSelf);

		Drag(f.Filler.gameObject, FuelPoint, 3f);
		Assert.True(f.Meter.Stars.activeSelf);
		Assert.False(f.Filler.gameObject.activeSelf);
	}

	/// <summary>
	/// Each display shows all six until its flag is raised; rims has no flag here and shows D_Rims4
	/// as index 3 from the first frame.
	/// </summary>
	[Fact]
	public void CustomisedCarShowsTheLowestChosenKeyWhileItsFlagIsUp()
	{
		PlayerPrefs.SetInt("F_Paint3", 1);
		PlayerPrefs.SetInt("F_Paint5", 1);
		PlayerPrefs.SetInt("F_Glass1", 1);
		PlayerPrefs.SetInt("F_Stickers6", 1);
		PlayerPrefs.SetInt("D_Rims4", 1);
		GameObject[] paint = Place<Fueling_Paint_PPF>("Fueling_Paint_PPF").Paint = Six("Paint");
		GameObject[] glass = Place<Fueling_Glass_PPF>("Fueling_Glass_PPF").Glass = Six("Glass");
		GameObject[] stickers = Place<Fueling_Stickers_PPF>("Fueling_Stickers_PPF").Stickers = Six("Stickers");
		GameObject[] spoilers = Place<Fueling_Spoiler_PPF>("Fueling_Spoiler_PPF").Spoiler = Six("Spoiler");
		GameObject[] rims = Place<FuelRimsPlayerPrefs>("FuelRimsPlayerPrefs").Rims = Six("Rims");
		Engine.Frame();
		Assert.Equal(new[] { 3 }, Shown(rims));
		Assert.Equal(6, Shown(paint).Length);

		// The paint shop raises these flags as it saves the F_ keys.
		Fueling_Paint_PPF.Paint_Check = Fueling_Glass_PPF.Glass_Check = Fueling_Stickers_PPF.Stickers_Check = Fueling_Spoiler_PPF.Spoiler_Check = true;
		Engine.Frame();
		// F_Paint3 and F_Paint5 are both set, so the lower key, 3, shows index 2; F_Glass1 shows
		// 0, F_Stickers6 shows 5, and spoilers with no key keep all six.
		Assert.Equal(new[] { 2 }, Shown(paint));
		Assert.Equal(new[] { 0 }, Shown(glass));
		Assert.Equal(new[] { 5 }, Shown(stickers));
		Assert.Equal(6, Shown(spoilers).Length);

		// After 2.5 seconds all four flags are down, so the new F_Paint1 leaves paint at index 2,
		// and rims keeps index 3 after D_Rims1.
		Engine.Run(2.5f);
		Assert.False(Fueling_Paint_PPF.Paint_Check || Fueling_Glass_PPF.Glass_Check || Fueling_Stickers_PPF.Stickers_Check || Fueling_Spoiler_PPF.Spoiler_Check);
		PlayerPrefs.SetInt("F_Paint1", 1);
		PlayerPrefs.SetInt("D_Rims1", 1);
		Engine.Frame();
		Assert.Equal(new[] { 2 }, Shown(paint));
		Assert.Equal(new[] { 3 }, Shown(rims));
	}
}
