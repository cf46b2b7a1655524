// Stand-in of the Unity engine: the engine loop and the host's calls. Unity itself is not rebuilt;
// this runs the scripts' messages the way the engine does (Awake/OnEnable when active, Start once
// before the first Update, Update, Invoke and coroutines on scaled time, LateUpdate, destruction at
// the end of the frame), sends 2D trigger and mouse messages, and loads scenes from builders that
// the host registers by name. The host (a test or the example) builds objects, sets the input and
// runs frames through this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
		internal static readonly List<string> loadedScenes = new List<string>();
		internal static string activeScene = "";
		static string loadingScene;
		static readonly List<Action> pendingSceneOps = new List<Action>();

		class Invocation { public MonoBehaviour target; public string method; public float due; }
		static readonly List<Invocation> invocations = new List<Invocation>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<(Object obj, float due)> toDestroy = new List<(Object, float)>();
		static readonly Dictionary<(Collider2D, Collider2D), bool> triggerPairs = new Dictionary<(Collider2D, Collider2D), bool>();
		static readonly Dictionary<(Collider, Collider), bool> triggerPairs3D = new Dictionary<(Collider, Collider), bool>();
		static GameObject hovered, pressed;
		static int frameCount;

		/// <summary>What the scripts sent to the services and the platform, for the host to read.</summary>
		public static readonly List<string> Log = new List<string>();
		public static readonly List<string> OpenedURLs = new List<string>();
		public static bool QuitCalled;
		public static readonly List<string> ClipsPlayed = new List<string>();

		/// <summary>The scene that objects made now belong to.</summary>
		internal static string SceneForNewObject { get { return loadingScene ?? activeScene; } }

		/// <summary>Registers the builder that makes a scene's objects when the scene loads.</summary>
		public static void AddScene(string name, Action build) { builders[name] = build; }

		/// <summary>Forgets every object, scene, invocation, saved key, input and service record.</summary>
		public static void Reset()
		{
			objects.Clear(); builders.Clear(); loadedScenes.Clear(); pendingSceneOps.Clear();
			invocations.Clear(); coroutines.Clear(); toDestroy.Clear(); triggerPairs.Clear(); triggerPairs3D.Clear();
			activeScene = ""; loadingScene = null; hovered = pressed = null;
			Log.Clear(); OpenedURLs.Clear(); QuitCalled = false; ClipsPlayed.Clear();
			PlayerPrefs.DeleteAll();
			Time.timeScale = 1f; Time.time = 0f; Time.deltaTime = 0f; Time.unscaledDeltaTime = 0f;
			Input.down.Clear();
			Input.mouseHeld = Input.mouseDown = Input.mouseUp = false; Input.mousePosition = Vector3.zero;
			Screen.width = 1280; Screen.height = 720;
			AudioListener.volume = 1f; AudioListener.pause = false;
			Advertisements.Advertisement.Reset();
			Analytics.Analytics.events.Clear();
			Social.Reset();
			// The scripts' static fields start from their defaults again, as after a domain reload.
			foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
			{
				if (asm == typeof(Engine).Assembly || asm.IsDynamic) continue;
				Type[] types;
				try { types = asm.GetTypes(); } catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
				foreach (Type t in types.Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.ContainsGenericParameters))
					foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						if (!f.IsInitOnly && !f.IsLiteral) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			}
			// The paint add-on is one of the project's scripts in Unity: its static starts over too.
			ixbeZa.PaintManager.mobilePaint = null;
		}

		/// <summary>Loads a scene at once (the host's start), as a single load does.</summary>
		public static void LoadScene(string name) { SceneManager.LoadScene(name); RunSceneOps(); }

		internal static void QueueSceneOp(Action op) { pendingSceneOps.Add(op); }

		static void RunSceneOps()
		{
			while (pendingSceneOps.Count > 0)
			{
				Action op = pendingSceneOps[0];
				pendingSceneOps.RemoveAt(0);
				op();
			}
		}

		internal static void Build(string name, bool additive)
		{
			if (!additive)
			{
				foreach (GameObject go in objects.ToList())
					if (go.scene != "DontDestroyOnLoad" && go.transform.parent == null) DestroyNow(go);
				loadedScenes.Clear();
				triggerPairs.Clear();
			}
			loadedScenes.Add(name);
			if (!additive || activeScene == "") activeScene = name;
			string before = loadingScene;
			loadingScene = name;
			try { if (builders.TryGetValue(name, out Action build)) build(); }
			finally { loadingScene = before; }
		}

		internal static void Unload(string name)
		{
			foreach (GameObject go in objects.ToList())
				if (go.scene == name && go.transform.parent == null) DestroyNow(go);
			loadedScenes.Remove(name);
			if (activeScene == name) activeScene = loadedScenes.FirstOrDefault() ?? "";
		}

		/// <summary>The scenes loaded now.</summary>
		public static IReadOnlyList<string> Scenes { get { return loadedScenes; } }

		/// <summary>Runs frames for the given seconds of unscaled time.</summary>
		public static void Run(float seconds, float step = 0.02f)
		{
			for (float t = 0; t < seconds - 1e-6f; t += step) Frame(step);
		}

		/// <summary>Runs one frame of the given length.</summary>
		public static void Frame(float step = 0.02f)
		{
			RunSceneOps();
			frameCount++;
			Time.unscaledDeltaTime = step;
			Time.deltaTime = step * Time.timeScale;
			Time.time += Time.deltaTime;

			foreach (MonoBehaviour b in Live()) if (!b.started && b.isActiveAndEnabled) { b.started = true; Send(b, "Start"); }
			Triggers();
			Mouse();
			foreach (MonoBehaviour b in Live()) if (b.started && b.isActiveAndEnabled) Send(b, "Update");
			RunInvocations();
			RunCoroutines();
			foreach (MonoBehaviour b in Live()) if (b.started && b.isActiveAndEnabled) Send(b, "LateUpdate");

			foreach (var d in toDestroy.ToList())
				if (d.due <= Time.time) { toDestroy.Remove(d); DestroyNow(d.obj); }
			Input.down.Clear();
			Input.mouseDown = Input.mouseUp = false;
		}

		static List<MonoBehaviour> Live()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in objects.ToList())
				if (!go.destroyed)
					foreach (Component c in go.components.ToList())
						if (c is MonoBehaviour m && !m.destroyed) list.Add(m);
			return list;
		}

		// ----- messages -----
		static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

		static MethodInfo Find(Type type, string name)
		{
			if (methods.TryGetValue((type, name), out MethodInfo m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == name && x.GetParameters().Length <= 1);
			methods[(type, name)] = m;
			return m;
		}

		/// <summary>Calls a message by name on a behaviour, whatever its access; an exception is logged, as Unity does.</summary>
		internal static void Send(Behaviour b, string message, object arg = null)
		{
			if (b.destroyed) return;
			MethodInfo m = Find(b.GetType(), message);
			if (m == null) return;
			try
			{
				object result = m.Invoke(b, m.GetParameters().Length == 1 ? new[] { arg } : null);
				if (result is IEnumerator routine && b is MonoBehaviour mb) StartCoroutine(mb, routine);
			}
			catch (TargetInvocationException e) { LogException(e.InnerException); }
		}

		static void LogException(Exception e) { Log.Add("Exception: " + e); Console.Error.WriteLine(e); }

		// As Unity's messages, none reaches an inactive object.
		static void SendToObject(GameObject go, string message, object arg = null)
		{
			if (go.destroyed || !go.activeInHierarchy) return;
			foreach (Component c in go.components.ToList())
				if (c is MonoBehaviour b) Send(b, message, arg);
		}

		// ----- Invoke and coroutines, on scaled time -----
		internal static void Invoke(MonoBehaviour target, string method, float time)
		{
			invocations.Add(new Invocation { target = target, method = method, due = Time.time + time });
		}
		internal static void CancelInvoke(MonoBehaviour target, string method)
		{
			invocations.RemoveAll(i => i.target == target && (method == null || i.method == method));
		}
		internal static bool IsInvoking(MonoBehaviour target, string method)
		{
			return invocations.Any(i => i.target == target && i.method == method);
		}

		static void RunInvocations()
		{
			// Calls queued while these run wait for the next frame, as in Unity.
			foreach (Invocation i in invocations.Where(i => i.due <= Time.time).OrderBy(i => i.due).ToList())
			{
				if (!invocations.Remove(i) || i.target.destroyed) continue;
				if (Find(i.target.GetType(), i.method) == null) { Log.Add("Error: Trying to Invoke method: " + i.target.GetType().Name + "." + i.method + " couldn't be called."); continue; }
				Send(i.target, i.method);
			}
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine c = new Coroutine { owner = owner };
			c.stack.Push(routine);
			Step(c);
			if (c.stack.Count > 0) coroutines.Add(c);
			return c;
		}

		internal static void StopCoroutines(Behaviour owner) { coroutines.RemoveAll(c => c.owner == owner); }

		static void Step(Coroutine c)
		{
			while (c.stack.Count > 0)
			{
				bool more;
				try { more = c.stack.Peek().MoveNext(); }
				catch (Exception e) { LogException(e); c.stack.Clear(); return; }
				if (!more) { c.stack.Pop(); continue; }
				object y = c.stack.Peek().Current;
				if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
				c.resumeAt = y is WaitForSeconds w ? Time.time + w.seconds : Time.time;
				c.steppedFrame = frameCount;
				return;
			}
		}

		static void RunCoroutines()
		{
			foreach (Coroutine c in coroutines.ToList())
			{
				if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) { coroutines.Remove(c); continue; }
				// A coroutine that yielded this frame resumes on the next one at the soonest.
				if (c.resumeAt > Time.time || c.steppedFrame == frameCount) continue;
				Step(c);
				if (c.stack.Count == 0) coroutines.Remove(c);
			}
		}

		// ----- destruction -----
		internal static void Destroy(Object obj, float t)
		{
			if (obj is null || obj.destroyed) return;
			toDestroy.Add((obj, Time.time + t));
		}

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			if (obj is GameObject go)
			{
				foreach (Transform child in go.transform.children.ToList()) DestroyNow(child.gameObject);
				foreach (Component c in go.components.ToList()) DestroyNow(c);
				go.destroyed = true;
				go.transform.parentRef?.children.Remove(go.transform);
				objects.Remove(go);
			}
			else if (obj is Component c)
			{
				if (c is Behaviour b)
				{
					if (b.isActiveAndEnabled) Send(b, "OnDisable");
					if (b.awoken) Send(b, "OnDestroy");
				}
				invocations.RemoveAll(i => i.target == c);
				coroutines.RemoveAll(r => r.owner == c);
				c.destroyed = true;
				if (!(c is Transform)) c.gameObject.components.Remove(c);
			}
		}

		// ----- 2D and 3D triggers -----
		static void Triggers()
		{
			List<Collider2D> live = objects.ToList().Where(o => o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.enabled && !c.destroyed).ToList();
			Pairs(live, triggerPairs, (a, b) => a.isTrigger || b.isTrigger, c => c.Bounds(), "OnTriggerEnter2D", "OnTriggerStay2D", "OnTriggerExit2D");
			List<Collider> live3D = objects.ToList().Where(o => o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<Collider>()).Where(c => c.enabled && !c.destroyed).ToList();
			Pairs(live3D, triggerPairs3D, (a, b) => a.isTrigger || b.isTrigger, c => c.Bounds(), "OnTriggerEnter", "OnTriggerStay", "OnTriggerExit");
		}

		static void Pairs<T>(List<T> live, Dictionary<(T, T), bool> pairs, Func<T, T, bool> trigger, Func<T, (Vector3 min, Vector3 max)> bounds,
			string enter, string stay, string exit) where T : Component
		{
			foreach (var key in pairs.Keys.ToList()) pairs[key] = false;
			var boxes = live.Select(c => (c, bounds(c))).ToList();
			for (int i = 0; i < boxes.Count; i++)
				for (int j = i + 1; j < boxes.Count; j++)
				{
					T a = boxes[i].c, b = boxes[j].c;
					if (a.gameObject == b.gameObject || !trigger(a, b) || !Overlap(boxes[i].Item2, boxes[j].Item2)) continue;
					var key = pairs.ContainsKey((b, a)) ? (b, a) : (a, b);
					bool isNew = !pairs.ContainsKey(key);
					pairs[key] = true;
					SendToObject(a.gameObject, isNew ? enter : stay, b);
					SendToObject(b.gameObject, isNew ? enter : stay, a);
				}
			foreach (var key in pairs.Where(p => !p.Value).Select(p => p.Key).ToList())
			{
				pairs.Remove(key);
				SendToObject(key.Item1.gameObject, exit, key.Item2);
				SendToObject(key.Item2.gameObject, exit, key.Item1);
			}
		}

		static bool Overlap((Vector3 min, Vector3 max) a, (Vector3 min, Vector3 max) b)
		{
			return a.min.x <= b.max.x && b.min.x <= a.max.x && a.min.y <= b.max.y && b.min.y <= a.max.y;
		}

		// ----- input: the device stand-in -----
		/// <summary>Moves the mouse to a world point, through the main camera.</summary>
		public static void MouseTo(Vector3 world) { Input.mousePosition = Camera.WorldToScreen(world); }
		/// <summary>Presses the mouse button; the next frame sees it go down.</summary>
		public static void MouseDown() { Input.mouseHeld = Input.mouseDown = true; }
		/// <summary>Releases the mouse button; the next frame sees it go up.</summary>
		public static void MouseUp() { Input.mouseHeld = false; Input.mouseUp = true; }
		/// <summary>Presses a key for the next frame.</summary>
		public static void KeyDown(KeyCode key) { Input.down.Add(key); }

		static void Mouse()
		{
			Vector3 point = Camera.ScreenToWorld(Input.mousePosition);
			GameObject over = objects.ToList().Where(o => o.activeInHierarchy)
				.SelectMany(o => o.components.OfType<Collider2D>()).Where(c => c.enabled && !c.destroyed && c.Contains(point))
				.OrderBy(c => c.transform.position.z).Select(c => c.gameObject).FirstOrDefault();
			if (hovered != over)
			{
				if (hovered != null) SendToObject(hovered, "OnMouseExit");
				hovered = over;
				if (over != null) SendToObject(over, "OnMouseEnter");
			}
			if (Input.mouseDown && over != null) { pressed = over; SendToObject(over, "OnMouseDown"); }
			else if (Input.mouseHeld && pressed != null) SendToObject(pressed, "OnMouseDrag");
			if (Input.mouseUp && pressed != null) { SendToObject(pressed, "OnMouseUp"); pressed = null; }
		}

		// ----- placeholders -----
		/// <summary>
		/// Gives a behaviour's unset public fields of engine types blank placeholder objects, as a scene
		/// gives them references. A placeholder object carries the kept-state components the scripts
		/// read back (Animation, Animator, SpriteRenderer, AudioSource, AudioListener, Image and the 2D
		/// colliders, none a trigger) and stands away from the play area.
		/// </summary>
		public static T Blanks<T>(T behaviour) where T : Component
		{
			foreach (FieldInfo f in behaviour.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				if (f.GetValue(behaviour) is object v && !(v is Object o && o == null)) continue;
				Type t = f.FieldType;
				object blank = null;
				if (t == typeof(GameObject)) blank = Blank(f.Name);
				else if (t == typeof(Transform)) blank = Blank(f.Name).transform;
				else if (t == typeof(Camera)) blank = Camera.main ?? new GameObject(f.Name).AddComponent<Camera>();
				else if (t == typeof(AudioClip)) blank = new AudioClip { name = f.Name };
				else if (t == typeof(Sprite)) blank = new Sprite { name = f.Name };
				else if (typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(Engine).Assembly && !t.IsAbstract)
					blank = Blank(f.Name).GetComponent(t) ?? Blank(f.Name).AddComponent(t);
				if (blank != null) f.SetValue(behaviour, blank);
			}
			return behaviour;
		}

		static GameObject Blank(string name)
		{
			GameObject go = new GameObject(name);
			go.transform.position = new Vector3(1000f, 1000f, 0f);
			go.AddComponent<Animation>(); go.AddComponent<Animator>(); go.AddComponent<SpriteRenderer>();
			go.AddComponent<AudioSource>(); go.AddComponent<AudioListener>(); go.AddComponent<UI.Image>();
			go.AddComponent<BoxCollider2D>(); go.AddComponent<PolygonCollider2D>(); go.AddComponent<CapsuleCollider2D>();
			return go;
		}
	}
}
