// Stand-in of the Unity engine: an orthographic Camera mapping screen pixels to world points.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public float orthographicSize = 5f;
		public float aspect { get { return (float)Screen.width / Screen.height; } }

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get
			{
				foreach (GameObject go in Engine.objects)
					if (!go.destroyed && go.activeInHierarchy && go.tag == "MainCamera" && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
				return null;
			}
		}

		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			Vector3 c = transform.position;
			return new Vector3(c.x + (p.x / Screen.width - 0.5f) * 2 * orthographicSize * aspect,
				c.y + (p.y / Screen.height - 0.5f) * 2 * orthographicSize, c.z + p.z);
		}

		public Ray ScreenPointToRay(Vector3 p) { return new Ray(ScreenToWorldPoint(new Vector3(p.x, p.y, 0)), new Vector3(0, 0, 1)); }

		// The mouse's world point; without a main camera, screen pixels are world units.
		internal static Vector3 ScreenToWorld(Vector3 p) { return main == null ? p : main.ScreenToWorldPoint(p); }
		internal static Vector3 WorldToScreen(Vector3 w)
		{
			Camera cam = main;
			if (cam == null) return w;
			Vector3 c = cam.transform.position;
			return new Vector3(((w.x - c.x) / (2 * cam.orthographicSize * cam.aspect) + 0.5f) * Screen.width,
				((w.y - c.y) / (2 * cam.orthographicSize) + 0.5f) * Screen.height, 0);
		}
	}
}
