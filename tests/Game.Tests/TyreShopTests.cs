using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The tyre shop task (car 1): the lifter under the car, the four wheel-cover screws, a new wheel
/// after a blow-out, the pump on both tyres, the jack down. The jack's rise and fall are the scene's
/// animations (Press_Button, JackDownButton): the tests move the jack's lifter as they would.
/// </summary>
public class TyreShopTests : EngineTest
{
	static readonly Vector3 LeftTyre = new Vector3(-6, -1, 0), RightTyre = new Vector3(-2, -1, 0);
	static readonly Vector3 ScrewSlot1 = new Vector3(1.289978f, -3.039001f, 0);

	// The task display and the jack-down button, shared by the stages as in the scene.
	readonly GameObject display, jackDown;

	public TyreShopTests()
	{
		MainCamera();
		display = Hidden("DisplayPannel");
		jackDown = Hidden("JackDownButton");
	}

	static GameObject Hidden(string name)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go;
	}

	/// <summary>The lifter tool and its point under the car, the jack's lifter (shown once placed) and its stop.</summary>
	(DragTransform tool, Point_OffLift_On point, GameObject jack, Stop_Jack stop) Lift()
	{
		DragTransform tool = Place<DragTransform>("CarLiftTransform", -6, -3);
		tool.gameObject.tag = "Lifter";
		tool.gameObject.AddComponent<BoxCollider2D>();
		GameObject jack = new GameObject("CarLift") { tag = "Lifter" };
		jack.AddComponent<BoxCollider2D>();
		jack.transform.position = new Vector3(0, -3, 0);
		jack.SetActive(false);
		Point_OffLift_On point = Spot<Point_OffLift_On>(0, -3);
		point.Point_Off_Lift = point.gameObject;
		point.CarLiftTransform = tool.gameObject;
		point.CarLift = jack;
		point.DisplayPannel = display;
		point.Press_Button.SetActive(false);
		Stop_Jack stop = Spot<Stop_Jack>(0, 1);
		stop.DisplayPannel = display;
		stop.Press_Button = point.Press_Button;
		return (tool, point, jack, stop);
	}

	/// <summary>The electric screwdriver and the four screw points; each point shows the next.</summary>
	static (ElectricalScrewTransform tool, PointL1 l1, PointR1 r1, PointL2 l2, PointR2 r2) Screws(GameObject pannel)
	{
		ElectricalScrewTransform tool = Tool<ElectricalScrewTransform>("Screw");
		if (pannel != null) tool.transform.SetParent(pannel.transform);
		PointL1 l1 = Spot<PointL1>(-6, 3);
		PointR1 r1 = Spot<PointR1>(-2, 3);
		PointL2 l2 = Spot<PointL2>(2, 3);
		PointR2 r2 = Spot<PointR2>(6, 3);
		Hide(r1.gameObject, l2.gameObject, r2.gameObject);
		l1.PointR1 = r1.gameObject;
		l2.PointR1 = r2.gameObject;
		l1.ScrewTransform = r1.ScrewTransform = l2.ScrewTransform = r2.ScrewTransform = tool.gameObject;
		l1.Object = r1.Object = l2.Object = r2.Object = tool.transform;
		r1.TyreButton.SetActive(false);
		return (tool, l1, r1, l2, r2);
	}

	/// <summary>The pump and the two tyres, each tyre's timer off until the pump is held on it.</summary>
	(CarInflatorTransform pump, CarTyreTimerL left, CarTyreTimerR right) Pump(GameObject pannel)
	{
		CarInflatorTransform pump = Tool<CarInflatorTransform>("Inflator");
		if (pannel != null) pump.transform.SetParent(pannel.transform);
		pump.InflatorTransform = pump.gameObject;
		pump.Inflator = Six("Inflator");
		pump.InflatorBody = Six("InflatorBody");
		pump.DisplayPannel = display;
		pump.JackDownButton = jackDown;
		CarTyreTimerL left = Timer<CarTyreTimerL>("Inflator_LeftTyre");
		CarTyreTimerR right = Timer<CarTyreTimerR>("Inflator_RightTyre");
		left.Inflator = right.Inflator = pump.gameObject;
		Hide(left.Green, left.Warning, left.Red, right.Green, right.Warning, right.Red, left.TyrePannel1);
		pump.Inflator_LeftTyre = left.gameObject;
		pump.Inflator_RightTyre = right.gameObject;
		Spot<CarTyreCheckL>(LeftTyre.x, LeftTyre.y).CarInflatorAir = left.gameObject;
		Spot<CarTyreCheckR>(RightTyre.x, RightTyre.y).CarInflatorAir = right.gameObject;
		return (pump, left, right);
	}

	static T Timer<T>(string name) where T : MonoBehaviour
	{
		T timer = Place<T>(name);
		timer.gameObject.AddComponent<Animation>();
		timer.enabled = false;
		return timer;
	}

	/// <summary>Drops the screwdriver on a point and waits out the cover's four seconds.</summary>
	static void Unscrew(ElectricalScrewTransform tool, MonoBehaviour point)
	{
		Drag(tool.gameObject, point.transform.position);
		Engine.Run(4.1f);
	}

	/// <summary>
	/// Presses the mouse on a tool, moves it to a point and holds it there (at most 10 s) until a
	/// condition holds; gives a counter's value in the frame before. The mouse stays down.
	/// </summary>
	static int Hold(GameObject tool, Vector3 to, Func<bool> done, Func<int> count)
	{
		Pick(tool);
		Glide(tool, to);
		int before = count();
		for (int i = 0; i < 500 && !done(); i++)
		{
			before = count();
			Engine.Frame();
		}
		Assert.True(done());
		return before;
	}

	/// <summary>Moves an object frame by frame, as the jack's animations move its lifter.</summary>
	static void Move(GameObject go, Vector3 to)
	{
		Vector3 from = go.transform.position;
		for (int i = 1; i <= 5; i++)
		{
			go.transform.position = from + (to - from) * (i / 5f);
			Engine.Frame();
		}
		Engine.Frame();
	}

	[Fact]
	public void TheTyreShopTaskRunsFromTheLiftToTheLevelEnd()
	{
		GameObject screwPannel = Hidden("ScrewPannel"), inflatorPannel = Hidden("InflatorPannel");
		var lift = Lift();
		var screws = Screws(screwPannel);
		var tyres = Pump(inflatorPannel);
		lift.stop.ScrewPannel = screwPannel;
		screws.r2.InflatorPannel = inflatorPannel;
		JackEnd end = Spot<JackEnd>(0, -6);
		end.DisplayPannel = display;
		end.PressDown = jackDown;
		end.CharactersEnd.SetActive(false);
		Engine.Frame();

		Drag(lift.tool.gameObject, lift.point.transform.position);
		Assert.False(lift.tool.gameObject.activeSelf);
		Assert.False(lift.point.gameObject.activeSelf);
		Assert.True(lift.jack.activeSelf);
		Assert.True(lift.point.Press_Button.activeSelf);
		Assert.True(display.activeSelf);

		Move(lift.jack, lift.stop.transform.position);
		Assert.False(lift.point.Press_Button.activeSelf);
		Assert.False(display.activeSelf);
		Assert.False(lift.stop.Car_Jack_Anim.GetComponent<Animator>().enabled);
		Assert.True(screwPannel.activeSelf);

		Unscrew(screws.tool, screws.l1);
		Assert.True(screws.r1.gameObject.activeSelf);
		Assert.Equal(ScrewSlot1, screws.tool.transform.position);
		Unscrew(screws.tool, screws.r1);
		Assert.True(screws.r1.TyreButton.activeSelf);
		Assert.False(screws.tool.gameObject.activeSelf);
		Assert.Equal(Rest, screws.tool.transform.position);
		// The tyre button's wheel change (scene animations) brings back the screwdriver and the
		// second left point.
		Show(screws.tool.gameObject, screws.l2.gameObject);
		Unscrew(screws.tool, screws.l2);
		Assert.True(screws.r2.gameObject.activeSelf);
		Unscrew(screws.tool, screws.r2);
		Assert.False(screws.tool.gameObject.activeSelf);
		Assert.True(inflatorPannel.activeSelf);
		Assert.True(screws.r2.ShowPannelAnim.GetComponent<Animator>().enabled);

		Assert.Equal(32, Hold(tyres.pump.gameObject, LeftTyre, () => tyres.left.Green.activeSelf, () => CarTyreTimerL.Seconds));
		Engine.Run(0.2f);
		Release();
		Engine.Run(1.5f);
		Assert.False(display.activeSelf);
		Assert.Equal(Rest, tyres.pump.transform.position);
		Assert.Equal(32, Hold(tyres.pump.gameObject, RightTyre, () => tyres.right.Green.activeSelf, () => CarTyreTimerR.Seconds));
		Assert.Equal(33, CarTyreTimerR.Seconds);
		Assert.True(tyres.left.Green.activeSelf);
		Engine.Run(0.2f);
		Release();
		Engine.Run(1.1f);
		Assert.True(display.activeSelf);
		Assert.True(jackDown.activeSelf);
		Assert.False(tyres.pump.gameObject.activeSelf);
		Assert.False(tyres.left.enabled || tyres.right.enabled);
		Assert.False(tyres.left.gameObject.activeSelf || tyres.right.gameObject.activeSelf);

		Move(lift.jack, end.transform.position);
		Assert.True(end.CharactersEnd.activeSelf);
		Assert.True(end.Stars.activeSelf);
		Assert.False(display.activeSelf);
		Assert.False(jackDown.activeSelf);
		AssertClean();
	}

	[Fact]
	public void AScrewPointTakesTheScrewdriverOnce()
	{
		var screws = Screws(null);
		Engine.Frame();
		Unscrew(screws.tool, screws.l1);

		Drag(screws.tool.gameObject, screws.l1.transform.position);
		Assert.True(screws.tool.gameObject.activeSelf);
		Assert.False(screws.l1.ScrewAnim1.activeSelf);
		Assert.Equal(ScrewSlot1, screws.tool.transform.position);
	}

	[Fact]
	public void HeldTooLongTheTyreBlowsOutAndANewWheelIsBought()
	{
		var tyres = Pump(null);
		GameObject wheelPannel = tyres.left.TyrePannel1;
		TyreDamaged shop = Place<TyreDamaged>("TyreDamaged");
		shop.WheelPannel = wheelPannel;
		shop.Inflator = tyres.pump.gameObject;
		shop.BlastEffect = tyres.left.Exploision;
		shop.Object = tyres.pump.transform;
		shop.NotEnoughCash.SetActive(false);
		Tyre_LPLayerPref wheels = Place<Tyre_LPLayerPref>("TyreL_Wheels");
		wheels.Wheel = Six("Wheel");
		PlayerPrefs.SetInt("Diamond", 99);
		Engine.Frame();

		Assert.Equal(44, Hold(tyres.pump.gameObject, LeftTyre, () => tyres.left.Red.activeSelf, () => CarTyreTimerL.Seconds));
		Assert.True(tyres.left.Exploision.activeSelf);
		Assert.False(tyres.pump.gameObject.activeSelf);
		Assert.False(CarInflatorTransform.TyreL_Air_Check);
		Release();
		Assert.False(wheelPannel.activeSelf);
		Engine.Run(0.5f);
		Assert.True(wheelPannel.activeSelf);

		shop.Wheel3();
		Assert.True(shop.NotEnoughCash.activeSelf);
		Assert.Equal(99, PlayerPrefs.GetInt("Diamond"));
		Assert.False(PlayerPrefs.HasKey("Wheel3"));
		Assert.False(tyres.pump.gameObject.activeSelf);
		Assert.Empty(Engine.ClipsPlayed);

		PlayerPrefs.SetInt("Diamond", 130);
		shop.Wheel3();
		Assert.Equal(30, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(Only(2), Keys("Wheel"));
		Assert.True(Unlocked_Items.CheckUnLocked);
		Assert.Contains("PannelOut", Engine.ClipsPlayed);
		Assert.True(tyres.pump.gameObject.activeSelf);
		Assert.False(tyres.left.Exploision.activeSelf);
		Engine.Run(0.7f);
		Assert.False(wheelPannel.activeSelf);
		Assert.Equal(new[] { 2 }, Shown(wheels.Wheel));
		Assert.Equal(Rest, tyres.pump.transform.position);

		Assert.Equal(32, Hold(tyres.pump.gameObject, LeftTyre, () => tyres.left.Green.activeSelf, () => CarTyreTimerL.Seconds));
		Assert.True(CarInflatorTransform.TyreL_Air_Check);
		AssertClean();
	}

	[Fact]
	public void WithOnlyTheRightTyreFullThePumpPointsToTheLeftOne()
	{
		var tyres = Pump(null);
		CarInflatorTransform pump = tyres.pump;
		Hide(pump.Hand5, pump.ArrowL);
		pump.Inflator_LeftSound.GetComponent<BoxCollider2D>().enabled = false;
		Engine.Frame();

		// Past green into the warning, the tyre still counts as full.
		Assert.Equal(36, Hold(pump.gameObject, RightTyre, () => tyres.right.Warning.activeSelf, () => CarTyreTimerR.Seconds));
		Assert.True(CarInflatorTransform.TyreR_Air_Check);
		Release();
		Engine.Run(1.5f);
		Assert.True(pump.Hand5.activeSelf);
		Assert.False(pump.Hand4.activeSelf);
		Assert.True(pump.ArrowL.activeSelf);
		Assert.True(pump.Inflator_LeftSound.GetComponent<BoxCollider2D>().enabled);
		Assert.False(pump.Inflator_RightSound.GetComponent<BoxCollider2D>().enabled);
		Assert.True(pump.gameObject.activeSelf);
		Assert.False(display.activeSelf);
		Assert.False(jackDown.activeSelf);
	}
}
