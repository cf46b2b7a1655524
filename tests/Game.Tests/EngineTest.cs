using System.Collections.Generic;
using System.Linq;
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
		Glide(tool, to);
		Engine.Run(hold);
		Release();
	}

	/// <summary>Presses the mouse on an object and releases it at once.</summary>
	protected static void Click(GameObject target)
	{
		Pick(target);
		Release();
	}

	/// <summary>Presses the mouse on an object for one frame; the mouse stays down.</summary>
	protected static void Pick(GameObject target)
	{
		Engine.MouseTo(target.transform.position);
		Engine.MouseDown();
		Engine.Frame();
	}

	/// <summary>Moves the held mouse from an object's place to a point over five frames.</summary>
	protected static void Glide(GameObject tool, Vector3 to)
	{
		Vector3 from = tool.transform.position;
		for (int i = 1; i <= 5; i++)
		{
			Engine.MouseTo(from + (to - from) * (i / 5f));
			Engine.Frame();
		}
	}

	/// <summary>Releases the mouse for one frame.</summary>
	protected static void Release()
	{
		Engine.MouseUp();
		Engine.Frame();
	}

	/// <summary>Where the drag tools rest: DragTransform and its kin snap their Object back there.</summary>
	protected static readonly Vector3 Rest = new Vector3(7.391f, -3.74f, 0);

	/// <summary>A drag tool at a point (Rest unless told): tagged, a box (small: a tenth-size trigger), its Object, if any, itself.</summary>
	protected static T Tool<T>(string tag, float x = 7.391f, float y = -3.74f, bool small = false) where T : MonoBehaviour
	{
		T tool = Place<T>(tag, x, y);
		tool.gameObject.tag = tag;
		if (small) tool.transform.localScale = new Vector3(0.1f, 0.1f, 1);
		tool.gameObject.AddComponent<BoxCollider2D>().isTrigger = small;
		typeof(T).GetField("Object")?.SetValue(tool, tool.transform);
		return tool;
	}

	/// <summary>A drop spot at a point, with a stopped Animator and a collider C (on unless told): a trigger, or if small a tenth-size plain one.</summary>
	protected static T Spot<T, C>(float x, float y, bool on = true, bool small = false) where T : MonoBehaviour where C : Collider2D
	{
		T spot = Place<T>(typeof(T).Name, x, y);
		if (small) spot.transform.localScale = new Vector3(0.1f, 0.1f, 1);
		C collider = spot.gameObject.AddComponent<C>();
		collider.isTrigger = !small;
		collider.enabled = on;
		spot.gameObject.AddComponent<Animator>().enabled = false;
		return spot;
	}

	/// <summary>A drop spot as Spot&lt;T, C&gt; builds it, with a box collider.</summary>
	protected static T Spot<T>(float x, float y, bool on = true, bool small = false) where T : MonoBehaviour
	{
		return Spot<T, BoxCollider2D>(x, y, on, small);
	}

	/// <summary>Presses a key for one frame.</summary>
	protected static void Press(KeyCode key)
	{
		Engine.KeyDown(key);
		Engine.Frame();
	}

	/// <summary>Six placeholder objects name1..name6, shown unless told, as a scene gives a script's arrays.</summary>
	protected static GameObject[] Six(string name, bool shown = true)
	{
		GameObject[] set = Enumerable.Range(1, 6).Select(i => new GameObject(name + i)).ToArray();
		if (!shown) Hide(set);
		return set;
	}

	/// <summary>Six shown placeholder objects, each carrying a new component C.</summary>
	protected static GameObject[] Six<C>(string name) where C : Component
	{
		GameObject[] set = Six(name);
		foreach (GameObject o in set) o.AddComponent<C>();
		return set;
	}

	/// <summary>Placeholder objects name0..name(count-1), each with an Animation, shown unless told.</summary>
	protected static GameObject[] Animated(string name, int count, bool shown = true)
	{
		GameObject[] set = Enumerable.Range(0, count).Select(i => new GameObject(name + i)).ToArray();
		foreach (GameObject o in set) o.AddComponent<Animation>();
		if (!shown) Hide(set);
		return set;
	}

	/// <summary>The indices of the objects that are active, in order.</summary>
	protected static int[] Shown(IEnumerable<GameObject> objects)
	{
		return objects.Select((o, i) => o.activeSelf ? i : -1).Where(i => i >= 0).ToArray();
	}

	/// <summary>A saved key family read back: the values of family1..familyN (six unless told).</summary>
	protected static int[] Keys(string family, int count = 6)
	{
		return Enumerable.Range(1, count).Select(i => PlayerPrefs.GetInt(family + i)).ToArray();
	}

	/// <summary>A one-hot key family as Keys reads it: 1 at the index, 0 elsewhere (six unless told).</summary>
	protected static int[] Only(int index, int count = 6)
	{
		return Enumerable.Range(0, count).Select(i => i == index ? 1 : 0).ToArray();
	}

	/// <summary>Deactivates the objects.</summary>
	protected static void Hide(params GameObject[] objects) { foreach (GameObject o in objects) o.SetActive(false); }

	/// <summary>Activates the objects.</summary>
	protected static void Show(params GameObject[] objects) { foreach (GameObject o in objects) o.SetActive(true); }

	/// <summary>Asserts that no exception was logged: the flow ran clean.</summary>
	protected static void AssertClean() { Assert.DoesNotContain(Engine.Log, l => l.StartsWith("Exception")); }
}
