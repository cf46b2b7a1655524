// Stand-in of the Unity engine: Object, GameObject, Component, Behaviour, MonoBehaviour and the
// attributes the scripts use. Objects keep their state; the Engine class runs their messages.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }
		public static bool operator ==(Object a, Object b)
		{
			bool aNull = a is null || a.destroyed, bNull = b is null || b.destroyed;
			if (aNull || bNull) return aNull && bNull;
			return ReferenceEquals(a, b);
		}
		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public override bool Equals(object o) { return o is Object u ? this == u : o is null && this == null; }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }

		public static void Destroy(Object obj, float t = 0f) { Engine.Destroy(obj, t); }
		/// <summary>
		/// This stub marks any object, unlike Unity, where DontDestroyOnLoad only works on root
		/// GameObjects or on components attached to them.
		/// </summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.scene = "DontDestroyOnLoad";
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject ?? ((Component)original).gameObject;
			GameObject copy = go.Clone(null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			if (original is Component c) return copy.GetComponent(c.GetType());
			return copy;
		}

		public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Instantiate((Object)original, position, rotation); }

		internal Object CloneFields() { return (Object)MemberwiseClone(); }
		public override string ToString() { return name; }
	}

	public sealed class GameObject : Object
	{
		public string tag = "Untagged";
		public int layer;
		internal string scene;
		internal bool activeSelfValue = true;
		internal readonly List<Component> components = new List<Component>();
		public Transform transform { get; internal set; }

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			scene = Engine.SceneForNewObject;
			transform = new Transform();
			transform.gameObjectRef = this;
			components.Add(transform);
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return activeSelfValue; } }
		public bool activeInHierarchy
		{
			get { return activeSelfValue && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (activeSelfValue == value) return;
			List<Behaviour> before = BehavioursBelow().Where(b => b.isActiveAndEnabled).ToList();
			activeSelfValue = value;
			if (value)
			{
				foreach (Behaviour b in BehavioursBelow())
				{
					if (b.gameObject.activeInHierarchy) b.Wake();
					if (b.isActiveAndEnabled && !before.Contains(b)) Engine.Send(b, "OnEnable");
				}
			}
			else
			{
				foreach (Behaviour b in before) { Engine.Send(b, "OnDisable"); Engine.StopCoroutines(b); }
			}
		}

		internal IEnumerable<Behaviour> BehavioursBelow()
		{
			foreach (Component c in components.ToList())
				if (c is Behaviour b) yield return b;
			foreach (Transform child in transform.children.ToList())
				foreach (Behaviour b in child.gameObject.BehavioursBelow()) yield return b;
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			if (c is Transform t)
			{
				// A RectTransform takes the place of the plain Transform, as on a UI object.
				t.gameObjectRef = this;
				t.Replace(transform);
				components[components.IndexOf(transform)] = t;
				transform = t;
				return t;
			}
			Attach(c);
			return c;
		}

		internal void Attach(Component c)
		{
			c.gameObjectRef = this;
			c.name = name;
			components.Add(c);
			if (c is Behaviour b && activeInHierarchy)
			{
				b.Wake();
				if (b.enabledValue) Engine.Send(b, "OnEnable");
			}
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => !o.destroyed && o.name == name && o.activeInHierarchy);
		}

		internal GameObject Clone(Transform parent)
		{
			GameObject copy = new GameObject(name + (parent == null ? "(Clone)" : ""));
			copy.tag = tag;
			copy.layer = layer;
			copy.activeSelfValue = activeSelfValue;
			if (transform.GetType() != typeof(Transform)) copy.AddComponent(transform.GetType());
			copy.transform.CopyFrom(transform);
			copy.transform.SetParent(parent);
			foreach (Component c in components)
			{
				if (c is Transform) continue;
				// MemberwiseClone copies every field as it stands, so references into the original
				// hierarchy still point there. Unity instead copies serialized fields and
				// redirects references that point inside the cloned hierarchy to the copies.
				Component cc = (Component)c.CloneFields();
				if (cc is Behaviour b) { b.awoken = false; b.started = false; }
				copy.Attach(cc);
			}
			foreach (Transform child in transform.children.ToList()) child.gameObject.Clone(copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		internal GameObject gameObjectRef;
		public GameObject gameObject { get { return gameObjectRef; } }
		public Transform transform { get { return gameObjectRef.transform; } }
		public string tag { get { return gameObjectRef.tag; } set { gameObjectRef.tag = value; } }
		public T GetComponent<T>() { return gameObjectRef.GetComponent<T>(); }
		public Component GetComponent(Type type) { return gameObjectRef.GetComponent(type); }
	}

	public class Behaviour : Component
	{
		internal bool enabledValue = true;
		internal bool awoken, started;

		public bool enabled
		{
			get { return enabledValue; }
			set
			{
				if (enabledValue == value) return;
				bool was = isActiveAndEnabled;
				enabledValue = value;
				if (!was && isActiveAndEnabled) Engine.Send(this, "OnEnable");
				if (was && !isActiveAndEnabled) Engine.Send(this, "OnDisable");
			}
		}
		public bool isActiveAndEnabled { get { return enabledValue && gameObjectRef != null && !destroyed && gameObjectRef.activeInHierarchy; } }

		internal void Wake()
		{
			if (awoken) return;
			awoken = true;
			Engine.Send(this, "Awake");
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void Invoke(string methodName, float time) { Engine.Invoke(this, methodName, time); }
		public void CancelInvoke() { Engine.CancelInvoke(this, null); }
		public void CancelInvoke(string methodName) { Engine.CancelInvoke(this, methodName); }
		public bool IsInvoking(string methodName) { return Engine.IsInvoking(this, methodName); }
		public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
		public static void print(object message) { Debug.Log(message); }
	}

	public class Coroutine
	{
		internal MonoBehaviour owner;
		internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal float resumeAt;
		internal int steppedFrame;
	}

	public sealed class WaitForSeconds
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
	public class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DisallowMultipleComponent : Attribute { }
}
