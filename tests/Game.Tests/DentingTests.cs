/*
 * Plays the car 5 denting level through four stages: hammer, brush, weld and towel. In each stage
 * the player picks a tool from a panel and drags it onto spots. BuildDenting wires one Denting
 * record. The task object gets the four tools, each stage chains three spots so finishing one
 * enables the next, and each stage's last spot opens the next stage's panel. The tests call the
 * task object's pick methods and use Engine.Run to give the game's timed steps their seconds. They
 * then assert which objects and colliders are active, so drags must come in chain order.
 */
using UnityEngine;
using Xunit;

/// <summary>The denting shop (car 5), played with the tools dragged by the mouse.</summary>
public class DentingTests : EngineTest
{
	/// <summary>The three spots of each stage: hammer holes, brush spots and weld spots share them.</summary>
	static readonly Vector3[] Points = { new Vector3(-5, 2, 0), new Vector3(-2, 3, 0), new Vector3(-6, -1, 0) };
	/// <summary>
	/// The towel's only target, placed away from all three Points, since the towel stage has one
	/// spot rather than three.
	/// </summary>
	static readonly Vector3 DustPoint = new Vector3(-3, -2, 0);

	/// <summary>
	/// Keeps every object BuildDenting wires, so the tests can drag tools and check spots directly
	/// instead of looking them up.
	/// </summary>
	class Denting
	{
		public Car_5Tasks Tasks;
		public HammerTransform Hammer;
		public BrushTransform2 Brush;
		public WeldTransform2 Weld;
		public DragTransform4 Towel;
		public S_Hole1 Hole1;
		public S_Hole2 Hole2;
		public S_Hole_F HoleFinal;
		public S_Brush BrushSpot1;
		public S_Brush2 BrushSpot2;
		public S_Brush_F BrushFinal;
		public S_Weld1 WeldSpot1;
		public S_Weld2 WeldSpot2;
		public S_Weld_F2 WeldFinal;
		public TowerEnter2 Dust;
		public Towel_Timer Timer;
		/// <summary>
		/// The six pickable items of each panel; the same arrays are given to the display objects,
		/// so Shown on these reads what the game toggles.
		/// </summary>
		public GameObject[] Hammers, Brushes, Welds, Towels;
	}

	/// <summary>The denting scene as it opens: the hammer panel up, every tool hidden, each stage's first spot open.</summary>
	static Denting BuildDenting()
	{
		MainCamera();
		Denting d = new Denting { Tasks = Place<Car_5Tasks>("Car_5Tasks") };
		Car_5Tasks tasks = d.Tasks;
		d.Hammer = Tool<HammerTransform>("Hammer2");
		d.Brush = Tool<BrushTransform2>("Brush2");
		d.Weld = Tool<WeldTransform2>("Weld2");
		d.Towel = Tool<DragTransform4>("Towel");
		d.Towel.Tower_U = Six<SpriteRenderer>("Tower_U");
		d.Towel.Tower_D = Six<SpriteRenderer>("Tower_D");
		tasks.HammerTransform = d.Hammer.gameObject;
		tasks.BrushTransform = d.Brush.gameObject;
		tasks.WeldTransform = d.Weld.gameObject;
		tasks.TowelTransform = d.Towel.gameObject;
		Hide(d.Hammer.gameObject, d.Brush.gameObject, d.Weld.gameObject, d.Towel.gameObject); // until picked
		Hide(tasks.BrushPannel, tasks.WeldPannel, tasks.TowelPannel, tasks.BrushArrow1, tasks.WeldArrow1, tasks.HammerArrow1);
		// The assignment chain hands one array to both the display object and the Denting record.
		d.Hammers = Place<S_HammerPlayerPrefs>("S_HammerPlayerPrefs").Hammer = Six("Hammer");
		d.Brushes = Place<S_BrushPlayerPrefs>("S_BrushPlayerPrefs").Brush = Six("Brush");
		d.Welds = Place<S_WeldPlayerPrefs>("S_WeldPlayerPrefs").Weld = Six("Weld");
		d.Towels = Place<S_TowerPlayerPrefs>("S_TowerPlayerPrefs").Towel = Six("Towel");

		// Only the first spot of each stage is created on; the spots built with false are reached
		// only through the previous spot's next-collider field.
		d.HoleFinal = Spot<S_Hole_F>(Points[2].x, Points[2].y, false);
		d.Hole2 = Spot<S_Hole2>(Points[1].x, Points[1].y, false);
		d.Hole1 = Spot<S_Hole1>(Points[0].x, Points[0].y);
		// All three holes share the one hammer object; HoleFinal gets no Hammer_Object.
		d.Hole1.Hammer_Transform = d.Hole2.Hammer_Transform = d.HoleFinal.Hammer_Transform = d.Hammer.gameObject;
		d.Hole1.Hammer_Object = d.Hole2.Hammer_Object = d.Hammer.transform;
		// The test asserts Hole2's BoxCollider2D is enabled after the first hole is hit, and
		// HoleFinal's after the second.
		d.Hole1.Hammer_Collider_Next = d.Hole2.gameObject;
		d.Hole2.Hammer_Collider_Next = d.HoleFinal.gameObject;
		// Arrows chain the same way: each spot's ArrowF is the previous spot's ArrowS, and the
		// first is the task panel's HammerArrow1.
		d.Hole1.ArrowF = tasks.HammerArrow1;
		d.Hole2.ArrowF = d.Hole1.ArrowS;
		d.HoleFinal.ArrowF = d.Hole2.ArrowS;
		// HoleFinal hands over to the brush stage; the first test finds BrushPannel and Clickable
		// both active after the third hole.
		d.HoleFinal.Brush_Pannel = tasks.BrushPannel;
		d.HoleFinal.NoNClickable = tasks.Clickable;
		Hide(d.Hole1.ArrowS, d.Hole2.ArrowS, d.HoleFinal.G, d.HoleFinal.GrayPannel_Hammer, d.HoleFinal.W);

		// The brush stage mirrors the hammer stage on the same three Points, with its own names
		// for tool, transform and next collider.
		d.BrushFinal = Spot<S_Brush_F>(Points[2].x, Points[2].y, false);
		d.BrushSpot2 = Spot<S_Brush2>(Points[1].x, Points[1].y, false);
		d.BrushSpot1 = Spot<S_Brush>(Points[0].x, Points[0].y);
		d.BrushSpot1.BrushTransform = d.BrushSpot2.BrushTransform = d.BrushFinal.Brush_Transform = d.Brush.gameObject;
		d.BrushSpot1.BT = d.BrushSpot2.BT = d.Brush.transform;
		d.BrushSpot1.BrushCollider = d.BrushSpot2.gameObject;
		d.BrushSpot2.BrushCollider = d.BrushFinal.gameObject;
		d.BrushSpot1.ArrowF = tasks.BrushArrow1;
		d.BrushSpot2.ArrowF = d.BrushSpot1.ArrowS;
		d.BrushFinal.ArrowF = d.BrushSpot2.ArrowS;
		d.BrushFinal.Weld_Pannel = tasks.WeldPannel;
		Hide(d.BrushSpot1.ArrowS, d.BrushSpot2.ArrowS, d.BrushFinal.G, d.BrushFinal.GrayPannel_BrushSpray, d.BrushFinal.Weld_W);

		// The dust target uses a PolygonCollider2D and is created off; WeldFinal enables it when
		// the weld stage ends.
		d.Dust = Spot<TowerEnter2, PolygonCollider2D>(DustPoint.x, DustPoint.y, false);
		// The timer is added to the object the dust spot names and is disabled here; the towel
		// drag in the first test ends with its Stars and End_Characters shown.
		d.Timer = d.Dust.Towel_Timer.AddComponent<Towel_Timer>();
		Engine.Blanks(d.Timer).enabled = false;
		d.Timer.Towel_Transform = d.Towel.gameObject;
		Hide(d.Timer.Stars, d.Timer.End_Characters);
		d.WeldFinal = Spot<S_Weld_F2>(Points[2].x, Points[2].y, false);
		d.WeldSpot2 = Spot<S_Weld2>(Points[1].x, Points[1].y, false);
		d.WeldSpot1 = Spot<S_Weld1>(Points[0].x, Points[0].y);
		// WeldSpot2 names its tool field WeldTransform1, unlike the other two weld spots.
		d.WeldSpot1.WeldTransform = d.WeldSpot2.WeldTransform1 = d.WeldFinal.WeldTransform = d.Weld.gameObject;
		d.WeldSpot1.WT = d.WeldSpot2.WT = d.Weld.transform;
		d.WeldSpot1.WeldCollider = d.WeldSpot2.gameObject;
		d.WeldSpot2.WeldCollider = d.WeldFinal.gameObject;
		d.WeldSpot1.ArrowF = tasks.WeldArrow1;
		d.WeldSpot2.ArrowF = d.WeldSpot1.ArrowS;
		d.WeldFinal.ArrowF = d.WeldSpot2.ArrowS;
		// WeldFinal ends the weld stage by showing TowelPannel and enabling the dust collider.
		d.WeldFinal.Cloth_Pannel = tasks.TowelPannel;
		d.WeldFinal.DustCollider = d.Dust.gameObject;
		Hide(d.WeldSpot1.ArrowS, d.WeldSpot2.ArrowS, d.WeldFinal.G, d.WeldFinal.GrayPannel_Weld, d.WeldFinal.W);
		return d;
	}

	/// <summary>
	/// Walks the whole level in order; each Engine.Run lasts long enough for that stage's timed
	/// step before the next drag.
	/// </summary>
	[Fact]
	public void HammerBrushWeldAndTowelEachOpenTheNextToTheLevelEnd()
	{
		Denting d = BuildDenting();
		Engine.Frame();

		// Hammer3 picks the third hammer, so the saved key and the shown item both use index 2.
		d.Tasks.Hammer3();
		Engine.Frame();
		Assert.Equal(Only(2), Keys("S_Hammer"));
		Assert.Equal(new[] { 2 }, Shown(d.Hammers));
		Assert.True(d.Tasks.HammerArrow1.activeSelf);
		// After 1.5 seconds the panel and the Clickable blocker are gone, leaving the hammer free
		// to drag.
		Engine.Run(1.5f);
		Assert.False(d.Tasks.HammerPannel.activeSelf);
		Assert.False(d.Tasks.Clickable.activeSelf);

		// The first hit hides the hammer and its arrow at once and already enables BrushSpot1's
		// collider; 1.5 seconds later the hammer is back and Hole2 is open.
		Drag(d.Hammer.gameObject, Points[0]);
		Assert.False(d.Hammer.gameObject.activeSelf);
		Assert.False(d.Tasks.HammerArrow1.activeSelf);
		Assert.True(d.BrushSpot1.GetComponent<BoxCollider2D>().enabled);
		Engine.Run(1.5f);
		Assert.True(d.Hammer.gameObject.activeSelf);
		Assert.True(d.Hole1.ArrowS.activeSelf);
		Assert.True(d.Hole2.GetComponent<BoxCollider2D>().enabled);
		Drag(d.Hammer.gameObject, Points[1]);
		Engine.Run(1.5f);
		Assert.True(d.HoleFinal.GetComponent<BoxCollider2D>().enabled);
		// After the third hole the hammer stays hidden, the hammer's grey panel shows and the
		// brush panel opens.
		Drag(d.Hammer.gameObject, Points[2]);
		Engine.Run(1f);
		Assert.False(d.Hammer.gameObject.activeSelf);
		Assert.False(d.Hole2.ArrowS.activeSelf);
		Assert.True(d.HoleFinal.GrayPannel_Hammer.activeSelf);
		Assert.False(d.HoleFinal.GrayPannel_Brush.activeSelf);
		Assert.True(d.Tasks.BrushPannel.activeSelf);
		Assert.True(d.Tasks.Clickable.activeSelf);

		// Brush2 picks index 1; each brush spot needs 2.5 seconds, longer than a hammer hit.
		d.Tasks.Brush2();
		Engine.Frame();
		Assert.Equal(Only(1), Keys("S_Brush"));
		Assert.Equal(new[] { 1 }, Shown(d.Brushes));
		Engine.Run(1.5f);
		Assert.False(d.Tasks.BrushPannel.activeSelf);
		Drag(d.Brush.gameObject, Points[0]);
		Engine.Run(2.5f);
		Assert.True(d.BrushSpot1.ArrowS.activeSelf);
		Drag(d.Brush.gameObject, Points[1]);
		Engine.Run(2.5f);
		Drag(d.Brush.gameObject, Points[2]);
		Engine.Run(2.5f);
		Assert.False(d.Brush.gameObject.activeSelf);
		Assert.True(d.BrushFinal.GrayPannel_BrushSpray.activeSelf);
		Assert.False(d.BrushFinal.WeldPannel_Grey.activeSelf);
		Assert.True(d.Tasks.WeldPannel.activeSelf);

		// Weld5 picks index 4; the first two weld spots take 1.8 seconds and the last takes 2.
		d.Tasks.Weld5();
		Engine.Frame();
		Assert.Equal(Only(4), Keys("S_Weld"));
		Assert.Equal(new[] { 4 }, Shown(d.Welds));
		Engine.Run(1.5f);
		Assert.False(d.Tasks.WeldPannel.activeSelf);
		Drag(d.Weld.gameObject, Points[0]);
		Engine.Run(1.8f);
		Assert.True(d.WeldSpot2.GetComponent<BoxCollider2D>().enabled);
		Drag(d.Weld.gameObject, Points[1]);
		Engine.Run(1.8f);
		Drag(d.Weld.gameObject, Points[2]);
		Engine.Run(2f);
		Assert.False(d.Weld.gameObject.activeSelf);
		Assert.True(d.WeldFinal.GrayPannel_Weld.activeSelf);
		Assert.False(d.WeldFinal.GrayPannel_Cloth.activeSelf);
		Assert.True(d.Tasks.TowelPannel.activeSelf);
		Assert.True(d.Dust.GetComponent<PolygonCollider2D>().enabled);

		// Towel4 picks index 3; the third Drag argument keeps the towel on the dust for 6.5
		// seconds, after which the level ends and the towel is hidden.
		d.Tasks.Towel4();
		Engine.Frame();
		Assert.Equal(Only(3), Keys("S_Towel"));
		Assert.Equal(new[] { 3 }, Shown(d.Towels));
		Engine.Run(1.5f);
		Assert.False(d.Tasks.TowelPannel.activeSelf);
		Drag(d.Towel.gameObject, DustPoint, 6.5f);
		Assert.True(d.Timer.Stars.activeSelf);
		Assert.True(d.Timer.End_Characters.activeSelf);
		Assert.False(d.Towel.gameObject.activeSelf);
		AssertClean();
	}

	/// <summary>
	/// A drop away from any spot, or on Hole2 while only Hole1 is open, sends the hammer back to
	/// Rest and changes no spot state.
	/// </summary>
	[Fact]
	public void HammerOffTheOpenHoleGoesBackAndOpensNothing()
	{
		Denting d = BuildDenting();
		d.Tasks.Hammer1();
		Engine.Run(1.5f);

		// (0, 3) is near none of the Points.
		Drag(d.Hammer.gameObject, new Vector3(0, 3, 0));
		Engine.Frame();
		Assert.Equal(Rest, d.Hammer.transform.position);
		// Hole2's collider is still off, so this drop is not taken and Hole1 stays the open one.
		Drag(d.Hammer.gameObject, Points[1]);
		Engine.Run(2f);
		Assert.Equal(Rest, d.Hammer.transform.position);
		Assert.False(d.Hole1.ArrowS.activeSelf);
		Assert.False(d.Hole2.ArrowS.activeSelf);
		Assert.False(d.HoleFinal.GetComponent<BoxCollider2D>().enabled);
		Assert.True(d.Hole1.GetComponent<BoxCollider2D>().enabled);
	}

	/// <summary>
	/// Waiting 2.5 seconds after Hammer2 lets the S_HammerPlayerPrefs flag fall before the panel is
	/// reopened.
	/// </summary>
	[Fact]
	public void ReopenedHammerPanelHidesTheToolUntilAnotherIsPicked()
	{
		Denting d = BuildDenting();
		d.Tasks.Hammer2();
		Engine.Run(2.5f);
		Assert.False(S_HammerPlayerPrefs.HammerCheck);

		// Reopening hides the hammer and brings back Clickable; picking Hammer6 saves and shows
		// index 5, and after 1.5 seconds the hammer returns and the panel closes.
		d.Tasks.Hammer_Pannel_Button();
		Assert.False(d.Hammer.gameObject.activeSelf);
		Assert.True(d.Tasks.HammerPannel.activeSelf);
		Assert.True(d.Tasks.Clickable.activeSelf);
		d.Tasks.Hammer6();
		Engine.Frame();
		Assert.Equal(new[] { 5 }, Shown(d.Hammers));
		Assert.Equal(Only(5), Keys("S_Hammer"));
		Engine.Run(1.5f);
		Assert.True(d.Hammer.gameObject.activeSelf);
		Assert.False(d.Tasks.HammerPannel.activeSelf);
		Assert.False(d.Tasks.Clickable.activeSelf);
	}
}
