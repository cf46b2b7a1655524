/*
 * Covers the car-frame assembly. A frame part dropped away from its target snaps back, and one
 * dropped on its target fixes there and reveals the next part. A tutorial part toggles its hand
 * hint. The front stage freezes its parts while paused. A finished step is saved, and the scene
 * reloads at the following step. Each test builds its objects through EngineTest helpers, then
 * drives the simulated mouse and clock through Engine and asserts on active flags, enabled
 * components, positions and PlayerPrefs. PlayerPrefs and static flags outlive a scene reload, so
 * the reload tests look up the new controller by name instead of keeping the old reference.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class AssemblyTests : EngineTest
{
	[Fact]
	public void FramePartReleasedShortReturnsAndOnItsPointIsFixed()
	{
		MainCamera();
		// The part starts at (-3, 0); a release away from the target is expected to put it back on
		// exactly this point.
		FrameDragTransform part = FramePart<FrameDragTransform>("Frame_Part", -3, 0);
		// The last part starts inactive and is expected to appear only after the first part has
		// been fixed and the clock has run.
		FrameDragTransform lastPart = FramePart<FrameDragTransform>("Frame_Part_Last", -3, -2);
		lastPart.gameObject.SetActive(false);
		PointCheckColliderEnd lastPoint = Target<PointCheckColliderEnd>("Point_Last", 3, -2);
		// The last point is wired to the last part so that dropping that part on it is what ends
		// the level.
		lastPoint.Frame_Transform = lastPart.gameObject;
		lastPoint.gameObject.SetActive(false);
		lastPoint.End_Stars.SetActive(false);
		lastPoint.EndCharacter.SetActive(false);
		PointCheckCollider point = Target<PointCheckCollider>("Point", 3, 0);
		// The first point knows its own part, the part to reveal next and the next point, so one
		// fix can switch the next stage on.
		point.Frame_Transform = part.gameObject;
		point.Frame_Transform2 = lastPart.gameObject;
		point.Point = lastPoint.gameObject;
		// These start hidden so the check after the drop can show that fixing the part turns them
		// on.
		point.G.SetActive(false);
		point.W.SetActive(false);
		point.Stars.SetActive(false);

		Pick(part.gameObject);
		// While held, the part follows the pointer exactly: after one frame it stands at the mouse
		// point (0, 2).
		Engine.MouseTo(new Vector3(0, 2, 0));
		Engine.Frame();
		Assert.Equal(new Vector3(0, 2, 0), part.transform.position);
		Release();
		// Released far from the target, the part returns to its start and the target's sprite
		// stays off.
		Assert.Equal(new Vector3(-3, 0, 0), part.transform.position);
		Assert.False(point.GetComponent<SpriteRenderer>().enabled);

		// Dropped on the target, the part is hidden and its drag script disabled, while the target
		// shows its sprite and turns its own collider off.
		Drag(part.gameObject, point.transform.position);
		Assert.False(part.gameObject.activeSelf);
		Assert.False(part.enabled);
		Assert.True(point.GetComponent<SpriteRenderer>().enabled);
		Assert.False(point.GetComponent<BoxCollider2D>().enabled);
		Assert.True(point.G.activeSelf && point.W.activeSelf && point.Stars.activeSelf);
		// The next part is still hidden right after the drop, so its reveal is delayed; running
		// 1.1 s is enough for it and the next point to appear.
		Assert.False(lastPart.gameObject.activeSelf);
		Engine.Run(1.1f);
		Assert.True(lastPart.gameObject.activeSelf);
		Assert.True(lastPoint.gameObject.activeSelf);
		Assert.False(point.Pannel.GetComponent<Animator>().enabled);

		// The last stage shows the end stars at once, but the end character only after about
		// another second.
		Drag(lastPart.gameObject, lastPoint.transform.position);
		Assert.False(lastPart.gameObject.activeSelf);
		Assert.False(lastPart.enabled);
		Assert.True(lastPoint.End_Stars.activeSelf);
		Assert.False(lastPoint.Book.activeSelf);
		Assert.False(lastPoint.EndCharacter.activeSelf);
		Engine.Run(1.1f);
		Assert.True(lastPoint.EndCharacter.activeSelf);
		AssertClean();
	}

	[Fact]
	public void TutorialPartHidesItsHandWhileHeldAndOnceFixed()
	{
		MainCamera();
		HandTutorialONOFF part = FramePart<HandTutorialONOFF>("Frame_Part_Tutorial", -3, 0);
		PointCheckColliderHandOFF point = Target<PointCheckColliderHandOFF>("Point_Tutorial", 3, 0);
		point.Frame_Transform = part.gameObject;
		// One Hand object is shared by the point and the part, so both scripts switch the same
		// hint.
		point.Hand = part.Hand = new GameObject("Hand");
		// Frame_Transform2 starts hidden; fixing the tutorial part is expected to reveal it.
		point.Frame_Transform2.SetActive(false);

		Pick(part.gameObject);
		Engine.MouseTo(new Vector3(0, 2, 0));
		Engine.Frame();
		Assert.Equal(new Vector3(0, 2, 0), part.transform.position);
		// The hand hint is hidden while the part is held and comes back when a release away from
		// the target returns the part.
		Assert.False(part.Hand.activeSelf);
		Release();
		Assert.Equal(new Vector3(-3, 0, 0), part.transform.position);
		Assert.True(part.Hand.activeSelf);

		Drag(part.gameObject, point.transform.position);
		// Once the part has been fixed and the clock has run, the hint stays hidden along with the
		// part, and the point reveals its sprite and Frame_Transform2.
		Engine.Run(1.1f);
		Assert.False(part.Hand.activeSelf);
		Assert.False(part.gameObject.activeSelf);
		Assert.False(part.enabled);
		Assert.True(point.GetComponent<SpriteRenderer>().enabled);
		Assert.True(point.Frame_Transform2.activeSelf);
		AssertClean();
	}

	[Fact]
	public void PausedFrontStageHoldsItsParts()
	{
		MainCamera();
		CarFrame_TasksFront tasks = Place<CarFrame_TasksFront>("CarFrame_TasksFront");
		tasks.Click_Sound = Place<ClickSound>("Click_Sound").gameObject;
		// Ten parts: indices 0 to 2 are tutorial parts at x = -4, y = 3, 2, 1; index 3 is a plain
		// drag part at (-4, 0); indices 4 to 9 sit at x = -2 from y = 1 down to y = -4. The held
		// part, index 4, therefore starts at (-2, 1).
		tasks.Frame_Transform = new GameObject[10];
		for (int i = 0; i < 3; i++) tasks.Frame_Transform[i] = FramePart<HandTutorialONOFF>("Frame_Part" + i, -4, 3 - i).gameObject;
		tasks.Frame_Transform[3] = FramePart<DragTransform>("Frame_Part3", -4, 0).gameObject;
		for (int i = 4; i < 10; i++) tasks.Frame_Transform[i] = FramePart<FrameDragTransform>("Frame_Part" + i, -2, 5 - i).gameObject;
		GameObject held = tasks.Frame_Transform[4];
		// One frame runs before the menu so the part scripts are already running when it pauses
		// them.
		Engine.Frame();

		// Pausing sets timeScale to 0, and a drag during the pause leaves the held part at (-2,
		// 1).
		tasks.MenuButton();
		Assert.Equal(0, Time.timeScale);
		Assert.True(tasks.Menu_Pannel.activeSelf);
		Drag(held, new Vector3(2, 3, 0));
		Assert.Equal(new Vector3(-2, 1, 0), held.transform.position);
		// FramePart adds only a collider beside the drag script, so the first MonoBehaviour on
		// each part is that script, and all ten are expected to be disabled.
		Assert.All(tasks.Frame_Transform, p => Assert.False(p.GetComponent<MonoBehaviour>().enabled));

		// Resuming restores timeScale 1 and re-enables every part script; the held part then
		// follows a pick to (2, 3) without being released.
		tasks.ResumeButton();
		Assert.Equal(1, Time.timeScale);
		Assert.False(tasks.Menu_Pannel.activeSelf);
		Assert.All(tasks.Frame_Transform, p => Assert.True(p.GetComponent<MonoBehaviour>().enabled));
		Pick(held);
		Engine.MouseTo(new Vector3(2, 3, 0));
		Engine.Frame();
		Assert.Equal(new Vector3(2, 3, 0), held.transform.position);
		AssertClean();
	}

	[Fact]
	public void CompletedStepIsSavedAndTheSceneReloadsAtTheNext()
	{
		CarAssemblyTasks tasks = LoadAssembly();
		// A fresh load shows the first of six steps in the counter.
		Assert.Equal("1/6", tasks.Count_Tasks.text);
		// Next brings in the first CarFrame step within 1.5 s and records R_Task1 as 1.
		tasks.Next();
		Engine.Run(1.5f);
		Assert.True(tasks.CarFrame[0].activeSelf);
		Assert.Equal(1, PlayerPrefs.GetInt("R_Task1"));

		// Completing the task shows the loading view at once, and within 0.2 s the scene is
		// rebuilt with a new controller instance.
		tasks.Task1Complete();
		Assert.True(tasks.Loading.activeSelf);
		Engine.Run(0.2f);
		CarAssemblyTasks reloaded = GameObject.Find("CarAssemblyTasks").GetComponent<CarAssemblyTasks>();
		Assert.NotSame(tasks, reloaded);
		Assert.Equal(Only(1), Keys("L_Task"));
		Assert.Equal(Only(1), Keys("R_Task"));
		// The saved state survives the reload: the assembly process flag is set, the counter reads
		// 2/6, and only CarFrame index 1 (the second step) is shown.
		Assert.Equal(1, PlayerPrefs.GetInt("StartAssembleProcess"));
		Assert.Equal("2/6", reloaded.Count_Tasks.text);
		Assert.Equal(new[] { 1 }, Shown(reloaded.CarFrame));
		AssertClean();
	}

	[Fact]
	public void RestartReloadsAtTheRecordedStep()
	{
		CarAssemblyTasks tasks = LoadAssembly();
		tasks.Next();
		Engine.Run(1.5f);

		// Restart reloads within 0.1 s and opens straight in the assembly process at step index 0,
		// with the intro views hidden.
		tasks.CarFrameFront_Restart();
		Engine.Run(0.1f);
		CarAssemblyTasks reloaded = GameObject.Find("CarAssemblyTasks").GetComponent<CarAssemblyTasks>();
		Assert.NotSame(tasks, reloaded);
		Assert.True(reloaded.CarAssembleProcess.activeSelf);
		Assert.False(reloaded.CarAssemble.activeSelf);
		Assert.False(reloaded.Start_BG.activeSelf);
		Assert.True(reloaded.CarFrame[0].activeSelf);
		// Both static flags are expected to be cleared by the restart, because statics are not
		// reset by the reload itself.
		Assert.False(CharacterPlayScript.CheckCompleteFirst);
		Assert.False(CarAssemblyTasks.Restart_Game);
		AssertClean();
	}

	/// <summary>A frame part: tagged Frame_Parts, a unit box collider, its drag script.</summary>
	static T FramePart<T>(string name, float x, float y) where T : MonoBehaviour
	{
		T part = Place<T>(name, x, y);
		// The part gets a tag and a non-trigger box, unlike a target, whose box is a trigger.
		part.gameObject.tag = "Frame_Parts";
		part.gameObject.AddComponent<BoxCollider2D>();
		return part;
	}

	/// <summary>A PointCheck target: a trigger box whose sprite shows once the part is fixed.</summary>
	static T Target<T>(string name, float x, float y) where T : MonoBehaviour
	{
		T target = Place<T>(name, x, y);
		target.gameObject.AddComponent<BoxCollider2D>().isTrigger = true;
		// The sprite starts off so a test can tell when fixing a part has shown it.
		target.gameObject.AddComponent<SpriteRenderer>().enabled = false;
		return target;
	}

	/// <summary>The CarAssembly scene, loaded: the intro shown, the six steps and the assembly view hidden.</summary>
	static CarAssemblyTasks LoadAssembly()
	{
		// The scene is registered as a builder lambda run on each load, so every reload makes
		// fresh objects; this is why the reload tests find a different instance.
		Engine.AddScene("CarAssembly", () =>
		{
			CarAssemblyTasks tasks = Place<CarAssemblyTasks>("CarAssemblyTasks");
			// Six step objects, all created inactive.
			tasks.CarFrame = Six("CarFrame_Step", false);
			Hide(tasks.CarAssembleProcess, tasks.Start_BG, tasks.Loading);
		});
		Engine.LoadScene("CarAssembly");
		// One frame runs after loading so the controller has updated before the tests read its
		// counter text.
		Engine.Frame();
		// The lambda's local is not returned, so the loaded controller is found by its object
		// name.
		return GameObject.Find("CarAssemblyTasks").GetComponent<CarAssemblyTasks>();
	}
}
