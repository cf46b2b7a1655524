using UnityEngine;
using Xunit;

// The engine stand-in's state is global: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a cleared engine: no objects, scenes, saved keys or script statics. The
/// helpers play as the player does: through the mouse and keys, frame by frame.
/// </summary>
public abstract class EngineTest
{
	protected EngineTest() { Engine.Reset(); }

	/// <summary>The scene's main camera: orthographic, size 5, at z = -10.</summary>
	protected static Camera MainCamera()
	{
		GameObject go = new GameObject("Main Camera") { tag = "MainCamera" };
		go.transform.position = new Vector3(0, 0, -10);
		return go.AddComponent<Camera>();
	}

	/// <summary>A script on a new object at a point, its unset fields given blank placeholders.</summary>
	protected static T Place<T>(string name, float x = 0, float y = 0) where T : MonoBehaviour
	{
		GameObject go = new GameObject(name);
		go.transform.position = new Vector3(x, y, 0);
		return Engine.Blanks(go.AddComponent<T>());
	}

	/// <summary>Presses the mouse on an object, moves it to a point over some frames, holds, and releases.</summary>
	protected static void Drag(GameObject tool, Vector3 to, float hold = 0.1f)
	{
		Engine.MouseTo(tool.transform.position);
		Engine.Frame();
		Engine.MouseDown();
		Engine.Frame();
		Vector3 from = tool.transform.position;
		for (int i = 1; i <= 5; i++)
		{
			Engine.MouseTo(from + (to - from) * (i / 5f));
			Engine.Frame();
		}
		Engine.Run(hold);
		Engine.MouseUp();
		Engine.Frame();
	}

	/// <summary>Presses the mouse on an object and releases it at once.</summary>
	protected static void Click(GameObject target)
	{
		Engine.MouseTo(target.transform.position);
		Engine.MouseDown();
		Engine.Frame();
		Engine.MouseUp();
		Engine.Frame();
	}

	/// <summary>Presses a key for one frame.</summary>
	protected static void Press(KeyCode key)
	{
		Engine.KeyDown(key);
		Engine.Frame();
	}
}
