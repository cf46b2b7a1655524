/*
 * Covers shop intro clips handing over to level select, and pausing in the tyre and electrician
 * levels. Rig builds any MonoBehaviour by reflection: it adds the script to a new or given object,
 * lets Engine.Blanks fill its fields, then replaces each public GameObject[] field with twelve
 * animated objects. The theory runs once per intro clip type with the level that clip should
 * start. The pause tests place a task controller, put tool scripts on the holder objects it names,
 * and check time scale, menu, audio listener and tools together through AssertPaused.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>Shop intros, taking a customer's job (CustomerScriptTests.cs) and pause.</summary>
public partial class CustomerTests : EngineTest
{
	/// <summary>A script on a new object, its fields given blanks and each GameObject[] twelve blanks with an Animation.</summary>
	static MonoBehaviour Rig(Type script, GameObject on = null)
	{
		// Without a given object, a new one named after the script type is made.
		MonoBehaviour b = Engine.Blanks((MonoBehaviour)(on ?? new GameObject(script.Name)).AddComponent(script));
		// GetFields() returns only public instance fields; the arrays set here replace whatever
		// Blanks put in those fields.
		foreach (FieldInfo f in script.GetFields().Where(f => f.FieldType == typeof(GameObject[])))
			f.SetValue(b, Animated(f.Name, 12));
		return b;
	}

	/// <summary>
	/// This typed wrapper casts the reflective result.
	/// </summary>
	static T Rig<T>(GameObject on = null) where T : MonoBehaviour { return (T)Rig(typeof(T), on); }

	[Theory]
	[InlineData(typeof(TyreShopClip1_Script), 1)]
	[InlineData(typeof(ElectricianAnimClip), 2)]
	[InlineData(typeof(ChassisRepairAnimClip), 3)]
	[InlineData(typeof(CarWashClipAnim), 4)]
	[InlineData(typeof(DentingClip_Script), 5)]
	[InlineData(typeof(CarPaintClip_Script), 6)]
	[InlineData(typeof(CarFuelClip8), 7)]
	public void ShopIntroHandsOverToItsLevel(Type clip, int level)
	{
		// Both flags start at 1 so the handover can be seen resetting them to 0.
		PlayerPrefs.SetInt("Splash", 1);
		PlayerPrefs.SetInt("Main", 1);
		CheckLevels levels = Place<CheckLevels>("CheckLevels");
		Select_Level select = Place<Select_Level>("Select_Level");
		// The seven start objects are read by reflection from the fields Level1_Start to
		// Level7_Start.
		GameObject[] starts = Enumerable.Range(1, 7)
			.Select(n => (GameObject)typeof(Select_Level).GetField("Level" + n + "_Start").GetValue(select)).ToArray();
		Hide(starts);
		Rig(clip);

		// At ten seconds the intro is still running: the level panel and every start are hidden.
		Engine.Run(10f);
		Assert.False(levels.LevelScene_Pannel.activeSelf);
		Assert.All(starts, s => Assert.False(s.activeSelf));

		Engine.Run(30f);
		Assert.Equal(1, PlayerPrefs.GetInt("Levels"));
		Assert.Equal(0, PlayerPrefs.GetInt("Splash"));
		Assert.Equal(0, PlayerPrefs.GetInt("Main"));
		Assert.True(levels.LevelScene_Pannel.activeSelf);
		// By forty seconds, Levels is 1, the panel is open and only start index level − 1 shows;
		// for CarFuelClip8 that is index 6.
		Assert.Equal(new[] { level - 1 }, Shown(starts));
		Assert.Equal(1f, Time.timeScale);
		// Started once: the flag is cleared, so a later frame leaves the start as the panel set it.
		starts[level - 1].SetActive(false);
		Engine.Frame();
		Assert.False(starts[level - 1].activeSelf);
		AssertClean();
	}

	/// <summary>A drag tool's script on the holder the pause controller names, standing at a point.</summary>
	static T ToolOn<T>(GameObject holder, float x = 0, float y = 0) where T : MonoBehaviour
	{
		// The holder is moved before the script is added, so the tool starts at that point.
		holder.transform.position = new Vector3(x, y, 0);
		return Engine.Blanks(holder.AddComponent<T>());
	}

	static void AssertPaused(bool paused, GameObject menu, GameObject canvas, params Behaviour[] tools)
	{
		// Paused means time scale 0, the menu shown, the canvas AudioListener off and every tool
		// disabled; unpaused is the reverse on each count.
		Assert.Equal(paused ? 0f : 1f, Time.timeScale);
		Assert.Equal(paused, menu.activeSelf);
		Assert.Equal(!paused, canvas.GetComponent<AudioListener>().enabled);
		Assert.All(tools, t => Assert.Equal(!paused, t.enabled));
	}

	[Fact]
	public void TyreShopPausesOnTheBackKeyAndTheMenu()
	{
		MainCamera();
		Car1_Task task = Place<Car1_Task>("Car1_Task");
		DragTransform lifter = ToolOn<DragTransform>(task.LifterTransform, -2, 0);
		Behaviour[] tools = { lifter, ToolOn<ElectricalScrewTransform>(task.ScrewTransform, 2, 0), ToolOn<CarInflatorTransform>(task.InflatorTransform, 4, 0), ToolOn<ClickSound>(task.Click_Sound) };
		task.Menu_Pannel.SetActive(false);
		Engine.Run(0.1f);

		// Escape does nothing before the static back-key flag is set.
		Press(KeyCode.Escape);
		AssertPaused(false, task.Menu_Pannel, task.Canvas, tools);

		// The flag is set directly, as Ok sets it in the customer tests, and from then Escape
		// toggles the pause.
		Car1_Task.Back_Key_Functionality = true;
		Press(KeyCode.Escape);
		AssertPaused(true, task.Menu_Pannel, task.Canvas, tools);
		// Pausing by key plays one Click clip.
		Assert.Equal(new[] { "Click" }, Engine.ClipsPlayed);
		// A drag while paused leaves the lifter at y = 0.
		Drag(lifter.gameObject, new Vector3(-2, 3, 0));
		Assert.Equal(0f, lifter.transform.position.y);
		Press(KeyCode.Escape);
		AssertPaused(false, task.Menu_Pannel, task.Canvas, tools);

		task.MenuButton();
		AssertPaused(true, task.Menu_Pannel, task.Canvas, tools);
		task.ResumeButton();
		AssertPaused(false, task.Menu_Pannel, task.Canvas, tools);
		// After resuming from the menu the same drag reaches y = 3, checked to two decimal places.
		Drag(lifter.gameObject, new Vector3(-2, 3, 0));
		Assert.Equal(3f, lifter.transform.position.y, 2);
		AssertClean();
	}

	[Fact]
	public void ElectricianPausesSilentlyWithClicksOff()
	{
		// With B set to 1, neither the menu nor Escape plays any clip while pausing and resuming.
		PlayerPrefs.SetInt("B", 1);
		MainCamera();
		Car2_Task task = Place<Car2_Task>("Car2_Task");
		Behaviour[] tools = { ToolOn<ScrewTransform>(task.Screw), ToolOn<DragTransform>(task.Scanner), ToolOn<ClickSound>(task.Click_Sound) };
		Engine.Run(0.1f);
		// The flag is set after the controller has started.
		Car2_Task.Back_Key_Functionality = true;

		task.MenuButton();
		AssertPaused(true, task.Menu_Pannel, task.Canvas, tools);
		task.ResumeButton();
		AssertPaused(false, task.Menu_Pannel, task.Canvas, tools);
		Press(KeyCode.Escape);
		AssertPaused(true, task.Menu_Pannel, task.Canvas, tools);
		Press(KeyCode.Escape);
		AssertPaused(false, task.Menu_Pannel, task.Canvas, tools);
		Assert.Empty(Engine.ClipsPlayed);
		AssertClean();
	}
}
