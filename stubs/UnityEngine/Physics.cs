// Stand-in of the Unity engine: 2D and 3D colliders. No rigid-body simulation: a collider is a box
// around its object (unit size, scaled by the transform) that the Engine tests for trigger overlap
// and for the mouse.
namespace UnityEngine
{
	public class Collider2D : Behaviour
	{
		public bool isTrigger;
		internal (Vector3 min, Vector3 max) Bounds() { return transform.Box(); }
		internal bool Contains(Vector3 p)
		{
			var b = Bounds();
			return p.x >= b.min.x && p.x <= b.max.x && p.y >= b.min.y && p.y <= b.max.y;
		}
	}

	public class BoxCollider2D : Collider2D { }
	public class CircleCollider2D : Collider2D { }
	public class PolygonCollider2D : Collider2D { }
	public class CapsuleCollider2D : Collider2D { }

	public class Collider : Behaviour
	{
		public bool isTrigger;
		internal (Vector3 min, Vector3 max) Bounds() { return transform.Box(); }
	}
}
