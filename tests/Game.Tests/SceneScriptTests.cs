/*
 * Places several small scene scripts together and checks each of them at fixed times while the
 * engine runs. The second test loads a scene holding CheckData to check its timed erase and
 * reload. The Run steps in the first test add up to 0.16, 0.5, 1.1, 1.9, 2.1, 4.9 and 5.1 seconds.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The small scene scripts and the debug reset.</summary>
public class SceneScriptTests : EngineTest
{
	[Fact]
	public void SceneScriptsMoveTurnSwapHidePickAndTypeOnTheirTimers()
	{
		Position_Buildings2 buildings = Place<Position_Buildings2>("Buildings", 0, -1.41f);
		buildings.gameObject.AddComponent<Collider>();
		GameObject loopEnd = new GameObject("BuildingsEnd") { tag = "Buildings" };
		loopEnd.transform.position = new Vector3(-2.9f, -1.41f, 0);
		// The trigger at x = -2.9, tagged "Buildings", is where the buildings jump to the far
		// right.
		loopEnd.AddComponent<Collider>().isTrigger = true;
		Transform tyre = Place<Tyre_Rotation>("Tyre").transform;
		Boy1Active boys = Place<Boy1Active>("Boys");
		Pannel_OFF panel = Place<Pannel_OFF>("Pannel");
		panel.Time = 2;
		// A fixed seed makes Task_Random's pick the same on every run. The test only requires that
		// it picks one of the first two tasks.
		Random.InitState(7);
		Task_Random random = Place<Task_Random>("Task_Random");
		random.Tasks = Enumerable.Range(1, 3).Select(i => new GameObject("Task" + i)).ToArray();
		Hide(random.Tasks);
		Text text = Place<TextArray>("Title").gameObject.AddComponent<Text>();
		text.text = "Tyres";

		Engine.Run(0.16f);
		Assert.InRange(text.text.Length, 1, 4);
		// xUnit's StartsWith takes the expected start first, so this checks that the shown text is
		// a prefix of "Tyres" as it is typed out.
		Assert.StartsWith(text.text, "Tyres");
		int[] picked = Shown(random.Tasks);
		Assert.Single(picked);
		Assert.InRange(picked[0], 0, 1);

		Engine.Run(0.34f);
		Assert.Equal("Tyres", text.text);
		Assert.InRange(tyre.eulerAngles.z, 259f, 261f);
		Assert.InRange(buildings.transform.position.x, -1.01f, -0.99f);

		Engine.Run(0.6f);
		// The buildings moved from x = 0 to -1.0 by 0.5 seconds. By 1.1 seconds they have passed
		// the trigger and jumped to about 54, with y unchanged.
		Assert.InRange(buildings.transform.position.x, 54f, 54.615f);
		Assert.Equal(-1.41f, buildings.transform.position.y, 3);

		Engine.Run(0.8f);
		// Time = 2 hides the panel between 1.9 and 2.1 seconds.
		Assert.True(panel.gameObject.activeSelf);
		Engine.Run(0.2f);
		Assert.False(panel.gameObject.activeSelf);

		Engine.Run(2.8f);
		Assert.True(boys.B1.activeSelf && boys.P1.activeSelf && boys.P3.activeSelf);
		// The two groups swap between 4.9 and 5.1 seconds.
		Engine.Run(0.2f);
		Assert.False(boys.B1.activeSelf || boys.P1.activeSelf || boys.P3.activeSelf);
		Assert.True(boys.B2.activeSelf && boys.P2.activeSelf && boys.P4.activeSelf);
		AssertClean();
	}

	[Fact]
	public void CheckDataErasesEveryKeyAndReloadsTheSceneAfterTenSeconds()
	{
		int builds = 0;
		Engine.AddScene("Garage", () =>
		{
			// builds counts how often the scene is built, so a reload shows up as 2.
			builds++;
			new GameObject("CheckData").AddComponent<CheckData>();
		});
		Engine.LoadScene("Garage");
		PlayerPrefs.SetInt("Diamond", 500);
		PlayerPrefs.SetString("Name", "Mechanic");
		CheckData first = GameObject.Find("CheckData").GetComponent<CheckData>();

		Engine.Run(9.9f);
		Assert.Equal(500, PlayerPrefs.GetInt("Diamond"));
		Assert.Equal(1, builds);
		Engine.Run(0.2f);
		Assert.False(PlayerPrefs.HasKey("Diamond") || PlayerPrefs.HasKey("Name"));
		Assert.Equal(2, builds);
		Assert.Equal(new[] { "Garage" }, Engine.Scenes);
		// Unity's overloaded == reports the first CheckData as destroyed by the reload, while the
		// rebuilt scene holds a new one.
		Assert.True(first == null);
		Assert.NotNull(GameObject.Find("CheckData"));
	}
}
