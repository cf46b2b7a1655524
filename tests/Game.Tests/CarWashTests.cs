/*
 * Covers the car-wash level: choosing a flush, sponge, big sponge and shower, dryer and towel,
 * then working each tool over the car. Build assembles the graph every test shares. The Car_4Tasks
 * controller comes first, then the tools hidden until chosen. One trigger car carries several
 * scripts, ten small FlushCheck spots run along y = 0, and disabled dryer and towel timers are
 * wired to the car's enter scripts. Tests call a choice method on the controller and run the
 * clock. They then pick the tool, hold the simulated mouse with MoveTo, release, and assert on
 * panels, timers, PlayerPrefs counters and active flags.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CarWashTests : EngineTest
{
	/// <summary>The car-wash scene: the controller, the car (one trigger carrying the sponge, flush-water,
	/// dryer and towel scripts), ten flush spots across it, and the dryer's and towel's timers.</summary>
	sealed class Scene
	{
		public Car_4Tasks Wash;
		public SpongParticel_A_D Car;
		public DryerEnter DryerEnter;
		public DryTimer DryTimer;
		public Towel_Timer TowelTimer;
	}

	static Scene Build()
	{
		MainCamera();
		Car_4Tasks wash = Place<Car_4Tasks>("Car_4Tasks");
		// The choice panels and shower button start hidden so each step can be seen opening them.
		Hide(wash.SpongPannel, wash.Big_SpongPannel, wash.Dryer_Pannel, wash.TowelPannel, wash.Water_Shower_Button);
		// The tools, hidden until chosen.
		DragTransform2 flush = Tool<DragTransform2>("Flush", 8.16f, -4.3f);
		// The chained assignment makes the controller and the flush script refer to the same tool
		// object.
		wash.FlushTransform = flush.FlushTransform = flush.gameObject;
		flush.Spong_Pannel_S = wash.SpongPannel;
		// The flush and the sponge both start at (8.16, -4.3); the flush test expects a release to
		// return the flush there.
		DragTransform3 sponge = Tool<DragTransform3>("Sponge", 8.16f, -4.3f);
		wash.SpongTransform = sponge.SpongTransform = sponge.gameObject;
		sponge.SpongBig_Pannel_S = wash.Big_SpongPannel;
		wash.DryerTransform = Tool<DragTransform>("Dryer").gameObject;
		DragTransform4 towel = Tool<DragTransform4>("Towel");
		wash.TowelTransform = towel.gameObject;
		// Each of the towel's two sets has six sprite renderers; the towel test expects every
		// Tower_D renderer to be on while the towel is held on the car.
		towel.Tower_U = Six<SpriteRenderer>("Tower_U");
		towel.Tower_D = Six<SpriteRenderer>("Tower_D");
		Hide(wash.FlushTransform, wash.SpongTransform, wash.DryerTransform, wash.TowelTransform);

		SpongParticel_A_D car = Place<SpongParticel_A_D>("Car");
		// A default box scaled 6 by 2 around the origin spans x -3 to 3 and y -1 to 1, so (0, 0)
		// is on the car and (0, -3) is off it.
		car.transform.localScale = new Vector3(6, 2, 1);
		car.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
		car.gameObject.AddComponent<Animator>().enabled = false;
		car.Particle = Six("Particle");
		car.Sound = Six("Sound");
		// The flush, dryer and towel scripts sit on the same car object, so the one trigger serves
		// all three tools; Blanks fills their unset fields.
		Engine.Blanks(car.gameObject.AddComponent<FlushWaterOn>());
		DryerEnter dryerEnter = Engine.Blanks(car.gameObject.AddComponent<DryerEnter>());
		TowerEnter towerEnter = Engine.Blanks(car.gameObject.AddComponent<TowerEnter>());
		// For i = 0 to 9 the spots fall at x = -4.5, -3.5, …, 4.5, each shrunk to 0.4 so the mouse
		// touches one at a time.
		for (int i = 0; i < 10; i++)
			Spot<FlushCheck>(-4.5f + i, 0).transform.localScale = new Vector3(0.4f, 0.4f, 1);

		DryTimer dryTimer = Place<DryTimer>("Dryer_Timer");
		// The timers start disabled; the dryer test expects its timer to run only while the dryer
		// is on the car.
		dryTimer.enabled = false;
		dryTimer.DryerTransform = wash.DryerTransform;
		dryTimer.Towel_Pannel_S = wash.TowelPannel;
		dryTimer.Clickable = wash.Clickable;
		dryerEnter.Dryer_Timer = dryTimer.gameObject;
		Towel_Timer towelTimer = Place<Towel_Timer>("Towel_Timer");
		towelTimer.enabled = false;
		Hide(towelTimer.Stars, towelTimer.Characters, towelTimer.End_Characters);
		towelTimer.Towel_Transform = wash.TowelTransform;
		towerEnter.Towel_Timer = towelTimer.gameObject;
		// One frame runs so all the scripts have updated once before a test starts.
		Engine.Frame();
		return new Scene { Wash = wash, Car = car, DryerEnter = dryerEnter, DryTimer = dryTimer, TowelTimer = towelTimer };
	}

	/// <summary>Moves the held mouse to a point and keeps it there for some seconds.</summary>
	static void MoveTo(float x, float y, float seconds = 0.1f)
	{
		// After the move, one frame registers the new position, and then the clock runs for the
		// given seconds with the mouse still held.
		Engine.MouseTo(new Vector3(x, y, 0));
		Engine.Frame();
		Engine.Run(seconds);
	}

	[Fact]
	public void TheFlushOverTenSpotsOpensTheSpongePanelsAfterRelease()
	{
		Scene scene = Build();
		Flush_PlayerPrefs flushes = Place<Flush_PlayerPrefs>("Flushes");
		// The flush choice group has six objects, of which Flush3 is expected to show index 2 and
		// close the flush panel within 1.6 s.
		flushes.Flush = Six("Flush");
		scene.Wash.Flush3();
		Engine.Run(1.6f);
		Assert.Equal(new[] { 2 }, Shown(flushes.Flush));
		Assert.False(scene.Wash.FlushPannel.activeSelf);
		GameObject flush = scene.Wash.FlushTransform;
		Assert.True(flush.activeSelf);

		// Nine spots, there and back: each spot counts once.
		Pick(flush);
		// The first pass covers the spots from x = -4.5 to 3.5, and the water particles are on by
		// the end of it.
		for (int i = 0; i < 9; i++) MoveTo(-4.5f + i, 0);
		Assert.True(scene.Car.GetComponent<FlushWaterOn>().FlushPartice.activeSelf);
		// The return pass crosses the same nine spots, and the counter still reads 9, not 18.
		for (int i = 8; i >= 0; i--) MoveTo(-4.5f + i, 0);
		Release();
		Engine.Run(1.5f);
		// Nine spots are not enough: the sponge panel stays closed and the flush returns to its
		// start point.
		Assert.Equal(9, PlayerPrefs.GetInt("FlushCounter"));
		Assert.False(scene.Wash.SpongPannel.activeSelf);
		Assert.Equal(new Vector3(8.16f, -4.3f, 0), flush.transform.position);

		// The spot at x = 4.5 is the tenth. The sponge panel is expected between 0.9 and 1.1 s
		// after this release, and the flush is then hidden.
		Pick(flush);
		MoveTo(4.5f, 0);
		Release();
		Engine.Run(0.9f);
		Assert.False(scene.Wash.SpongPannel.activeSelf);
		Engine.Run(0.2f);
		Assert.True(scene.Wash.SpongPannel.activeSelf);
		Assert.False(flush.activeSelf);
		AssertClean();
	}

	[Fact]
	public void RubbingTheSpongeLongEnoughOpensTheBigSpongePanels()
	{
		// The preference is set before Build, whose frame lets the counter read it, so its third
		// text shows "2/3".
		PlayerPrefs.SetInt("C_Sponge3", 2);
		SpongeCounter counter = Place<SpongeCounter>("SpongeCounter");
		counter.Counter = Enumerable.Range(1, 6).Select(i => new GameObject("Count" + i).AddComponent<UnityEngine.UI.Text>()).ToArray();
		counter.Locks = Six("Lock");
		Scene scene = Build();
		Assert.Equal("2/3", counter.Counter[2].text);
		Sponge_PlayerPrefs sponges = Place<Sponge_PlayerPrefs>("Sponges");
		sponges.Sponge = Six("Sponge");
		// Sponge2 shows index 1 of the sponge set and starts the bubbles; after 2.1 s the static
		// SpongeCheck is clear and the flush-stage panel is closed.
		scene.Wash.Sponge2();
		Engine.Frame();
		Assert.Equal(new[] { 1 }, Shown(sponges.Sponge));
		Assert.True(scene.Wash.SpongActive_Bubbles.activeSelf);
		Engine.Run(2.1f);
		Assert.False(Sponge_PlayerPrefs.SpongeCheck);
		Assert.False(scene.Wash.SpongPannel.activeSelf);

		// About a second of rubbing is not enough.
		GameObject sponge = scene.Wash.SpongTransform;
		Pick(sponge);
		// Held on the car centre, every particle and sound object is on; moving off the car turns
		// all of them off.
		MoveTo(0, 0, 1f);
		Assert.True(scene.Car.Particle.All(o => o.activeSelf) && scene.Car.Sound.All(o => o.activeSelf));
		MoveTo(0, -3);
		Assert.False(scene.Car.Particle.Any(o => o.activeSelf) || scene.Car.Sound.Any(o => o.activeSelf));
		Release();
		Engine.Run(1.5f);
		// About 1.1 s on the car gives a count between 45 and 72, which is not yet enough to open
		// the big-sponge panel.
		Assert.InRange(PlayerPrefs.GetInt("SpongCounter"), 45, 72);
		Assert.False(scene.Wash.Big_SpongPannel.activeSelf);

		Pick(sponge);
		// Half a second more on the car crosses the threshold, so the big-sponge panel opens after
		// release and the sponge is hidden.
		MoveTo(0, 0, 0.5f);
		Release();
		Engine.Run(1.1f);
		Assert.True(scene.Wash.Big_SpongPannel.activeSelf);
		Assert.False(sponge.activeSelf);
		AssertClean();
	}

	[Fact]
	public void TheBigSpongeAndShowerButtonsLeadToTheDryerChoice()
	{
		Scene scene = Build();
		Car_4Tasks wash = scene.Wash;
		// Six animators, six timer objects and six pump animators are built disabled so the
		// buttons can be seen enabling them.
		wash.Big_Sponge_Anim = Six<Animator>("Big_Sponge_Anim");
		wash.Big_Sponge_Script = Enumerable.Range(1, 6).Select(i => Place<OnOff_Timer>("Big_Sponge_Script" + i).gameObject).ToArray();
		foreach (GameObject o in wash.Big_Sponge_Script) o.GetComponent<OnOff_Timer>().enabled = false;
		wash.Water_Pump_Anim = Six<Animator>("Water_Pump_Anim");
		foreach (GameObject o in wash.Big_Sponge_Anim.Concat(wash.Water_Pump_Anim)) o.GetComponent<Animator>().enabled = false;
		Sponge_Big_PlayerPrefs bigSponges = Place<Sponge_Big_PlayerPrefs>("BigSponges");
		bigSponges.Sponge_Big = Six("Sponge_Big");
		// The panel is shown by hand, as the sponge step would leave it.
		wash.Big_SpongPannel.SetActive(true);

		// Sponge_Big4 shows index 3, closes the panel and shows the hand and press hints.
		wash.Sponge_Big4();
		Engine.Run(1.6f);
		Assert.Equal(new[] { 3 }, Shown(bigSponges.Sponge_Big));
		Assert.False(wash.Big_SpongPannel.activeSelf);
		Assert.True(wash.Big_Sponge_Hand.activeSelf && wash.Big_Sponge_Press.activeSelf);

		// The sponge button enables every big-sponge animator and timer at once. The shower button
		// is expected to appear between 7.9 and 8.1 s later, when the big sponge is hidden.
		wash.SpongButton();
		Assert.True(wash.Big_Sponge_Anim.All(o => o.GetComponent<Animator>().enabled));
		Assert.True(wash.Big_Sponge_Script.All(o => o.GetComponent<OnOff_Timer>().enabled));
		Assert.False(wash.Big_Sponge_Hand.activeSelf || wash.Big_Sponge_Press.activeSelf);
		Engine.Run(7.9f);
		Assert.False(wash.Water_Shower_Button.activeSelf);
		Engine.Run(0.2f);
		Assert.True(wash.Water_Shower_Button.activeSelf);
		Assert.False(wash.Big_Sponge.activeSelf);

		// The shower button hides itself and starts only the first four pump animators. About 8 s
		// later the dryer panel and Clickable are on, and the show-object panel plays C3_5Anim.
		wash.ShowerButton();
		Assert.False(wash.Water_Shower_Button.activeSelf);
		Assert.True(wash.Water_Pump_Anim.Take(4).All(o => o.GetComponent<Animator>().enabled));
		Engine.Run(8.1f);
		Assert.True(wash.Dryer_Pannel.activeSelf);
		Assert.True(wash.Clickable.activeSelf);
		Assert.True(wash.Show_Object_Pannel.GetComponent<Animation>().IsPlaying("C3_5Anim"));
		AssertClean();
	}

	[Fact]
	public void TheDryerCountsDownOnlyOnTheCarAndThenShowsTheTowelStep()
	{
		Scene scene = Build();
		// Dryer3 records its pick as Dryer3 = 1 within 1.6 s.
		scene.Wash.Dryer3();
		Engine.Run(1.6f);
		Assert.Equal(1, PlayerPrefs.GetInt("Dryer3"));
		GameObject dryer = scene.Wash.DryerTransform;

		Pick(dryer);
		// After 3.1 s on the car the timer runs, the sound and particles are on, and it reads
		// 00:03.
		MoveTo(0, 0, 3.1f);
		Assert.True(scene.DryTimer.enabled);
		Assert.True(scene.DryerEnter.DryerSound.activeSelf && scene.DryerEnter.Dryer_Particle.activeSelf);
		Assert.Equal("00:03", scene.DryTimer.TimeR.text);

		// Five seconds off the car stop the timer and sound, and the text stays at 00:03, so time
		// away from the car is not counted.
		MoveTo(0, -3, 5f);
		Assert.False(scene.DryTimer.enabled);
		Assert.False(scene.DryerEnter.DryerSound.activeSelf);
		Assert.Equal("00:03", scene.DryTimer.TimeR.text);
		Assert.False(scene.Wash.TowelPannel.activeSelf);

		// Another 3.1 s on the car brings it to 00:00. The towel panel, Clickable and the two step
		// markers then show, while the dryer, its timer, sound and particles are off.
		MoveTo(0, 0, 3.1f);
		Release();
		Assert.Equal("00:00", scene.DryTimer.TimeR.text);
		Assert.True(scene.Wash.TowelPannel.activeSelf);
		Assert.True(scene.Wash.Clickable.activeSelf);
		Assert.True(scene.DryTimer.Towel_W.activeSelf && scene.DryTimer.Dryer_G.activeSelf);
		Assert.False(dryer.activeSelf);
		Assert.False(scene.DryTimer.enabled);
		Assert.False(scene.DryerEnter.DryerSound.activeSelf || scene.DryerEnter.Dryer_Particle.activeSelf);

		// The towel is chosen: the dryer's end does not bring the towel panel back.
		scene.Wash.Towel1();
		Engine.Run(1.6f);
		Assert.False(scene.Wash.TowelPannel.activeSelf);
		AssertClean();
	}

	[Fact]
	public void HoldingTheTowelOnTheCarShowsTheLevelEnd()
	{
		Scene scene = Build();
		scene.Wash.TowelPannel.SetActive(true);
		// Towel5 closes the towel panel and shows the towel tool within 1.6 s.
		scene.Wash.Towel5();
		Engine.Run(1.6f);
		Assert.False(scene.Wash.TowelPannel.activeSelf);
		GameObject towel = scene.Wash.TowelTransform;
		Assert.True(towel.activeSelf);

		Pick(towel);
		// After 3 s on the car the towel timer runs and every Tower_D sprite is on, but no stars
		// show yet.
		MoveTo(0, 0, 3f);
		Assert.True(scene.TowelTimer.enabled);
		Assert.All(towel.GetComponent<DragTransform4>().Tower_D, o => Assert.True(o.GetComponent<SpriteRenderer>().enabled));
		Assert.False(scene.TowelTimer.Stars.activeSelf);
		// Another 3.2 s (6.2 in all) ends the level: stars and both character groups show, score,
		// main button and dry layer are hidden, and the towel is gone.
		MoveTo(0, 0, 3.2f);
		Release();
		Towel_Timer timer = scene.TowelTimer;
		Assert.True(timer.Stars.activeSelf && timer.Characters.activeSelf && timer.End_Characters.activeSelf);
		Assert.False(timer.Score.activeSelf || timer.MainButton.activeSelf || timer.CarDryLayer.activeSelf);
		Assert.False(towel.activeSelf);
		AssertClean();
	}
}
