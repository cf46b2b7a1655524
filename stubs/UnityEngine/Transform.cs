// Stand-in of the Unity engine: Transform and RectTransform. Local position, rotation and scale are
// kept; world values follow the parent chain.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal Transform parentRef;
		internal readonly List<Transform> children = new List<Transform>();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;
		public Vector3 localScale = Vector3.one;

		public Transform parent { get { return parentRef; } set { SetParent(value); } }

		/// <summary>
		/// Keeps only world position. Unity's SetParent also keeps world rotation and scale by
		/// default, while here local rotation and scale stay unchanged.
		/// </summary>
		public void SetParent(Transform p)
		{
			Vector3 world = position;
			if (parentRef != null) parentRef.children.Remove(this);
			parentRef = p;
			if (p != null) p.children.Add(this);
			position = world;
		}

		internal virtual void CopyFrom(Transform t)
		{
			localPosition = t.localPosition;
			localRotation = t.localRotation;
			localScale = t.localScale;
		}

		// Takes the place of another transform of the same object.
		internal void Replace(Transform t)
		{
			CopyFrom(t);
			if (t.parentRef != null) { parentRef = t.parentRef; parentRef.children[parentRef.children.IndexOf(t)] = this; }
			children.AddRange(t.children);
			foreach (Transform c in children) c.parentRef = this;
		}

		public Quaternion rotation
		{
			get { return parentRef == null ? localRotation : parentRef.rotation * localRotation; }
			set { localRotation = parentRef == null ? value : Quaternion.Inverse(parentRef.rotation) * value; }
		}

		internal Vector3 lossyScale
		{
			get { return parentRef == null ? localScale : Vector3.Scale(parentRef.lossyScale, localScale); }
		}

		public Vector3 position
		{
			get { return parentRef == null ? localPosition : parentRef.TransformPoint(localPosition); }
			set { localPosition = parentRef == null ? value : parentRef.InverseTransformPoint(value); }
		}

		// The unit box around the object, scaled by the transform: every collider's shape here.
		internal (Vector3 min, Vector3 max) Box()
		{
			Vector3 c = position, s = lossyScale;
			Vector3 half = new Vector3(System.Math.Abs(s.x) / 2, System.Math.Abs(s.y) / 2, System.Math.Abs(s.z) / 2);
			return (c - half, c + half);
		}

		internal Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
		internal Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 local = Quaternion.Inverse(rotation) * (p - position);
			Vector3 s = lossyScale;
			return new Vector3(s.x == 0 ? 0 : local.x / s.x, s.y == 0 ? 0 : local.y / s.y, s.z == 0 ? 0 : local.z / s.z);
		}

		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

		/// <summary>
		/// Moves in the parent's space by local rotation, so a scaled or rotated parent changes the
		/// result. Unity moves by world rotation, unscaled.
		/// </summary>
		public void Translate(float x, float y, float z) { localPosition += localRotation * new Vector3(x, y, z); }
		public void Rotate(float x, float y, float z) { localRotation = localRotation * Quaternion.Euler(x, y, z); }
	}

	public class RectTransform : Transform
	{
		public Vector2 offsetMin;
		public Vector2 offsetMax;

		internal override void CopyFrom(Transform t)
		{
			base.CopyFrom(t);
			if (t is RectTransform r) { offsetMin = r.offsetMin; offsetMax = r.offsetMax; }
		}
	}
}
