// Stand-in for Unity's camera, input and physics (Camera, Input, Touch, Ray, Collider,
// Physics.Raycast): an orthographic camera maps screen pixels to world x,y; colliders are boxes
// (size x localScale) around their transform; rays run along +z.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Camera : Behaviour
	{
		internal float orthographicSize = 5f;

		public static Camera main
		{
			get
			{
				foreach (GameObject go in EngineHost.objects)
					if (go.tag == "MainCamera" && go.Get<Camera>() != null) return go.Get<Camera>();
				return null;
			}
		}

		public Ray ScreenPointToRay(Vector3 position)
		{
			float unit = 2f * orthographicSize / Screen.height;
			Vector3 at = transform.position;
			Ray ray = new Ray();
			ray.origin = new Vector3(at.x + (position.x - Screen.width / 2f) * unit, at.y + (position.y - Screen.height / 2f) * unit, at.z);
			return ray;
		}
	}

	public struct Ray
	{
		public Vector3 origin;
	}

	public struct RaycastHit
	{
		public Collider collider;
	}

	public class Collider : Component
	{
		public bool isTrigger;
		internal Vector3 size = new Vector3(1f, 1f, 1f);

		internal bool Overlaps(Collider other)
		{
			Vector3 a = transform.position, b = other.transform.position, ea = Extent(), eb = other.Extent();
			return Math.Abs(a.x - b.x) < ea.x + eb.x && Math.Abs(a.y - b.y) < ea.y + eb.y && Math.Abs(a.z - b.z) < ea.z + eb.z;
		}

		internal Vector3 Extent()
		{
			Vector3 s = transform.localScale;
			return new Vector3(Math.Abs(size.x * s.x) / 2f, Math.Abs(size.y * s.y) / 2f, Math.Abs(size.z * s.z) / 2f);
		}
	}

	public class BoxCollider : Collider { }

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			float nearest = float.MaxValue;
			foreach (Collider c in EngineHost.Colliders())
			{
				Vector3 p = c.transform.position, e = c.Extent();
				float enter = p.z - e.z - ray.origin.z;
				if (Math.Abs(ray.origin.x - p.x) > e.x || Math.Abs(ray.origin.y - p.y) > e.y) continue;
				// Here a collider that contains the ray origin still counts, with enter negative;
				// Unity's Raycast does not detect a collider whose inside holds the origin.
				if (p.z + e.z < ray.origin.z || enter > distance) continue;
				if (enter < nearest) { nearest = enter; hitInfo.collider = c; }
			}
			return hitInfo.collider != null;
		}
	}

	public enum TouchPhase { Began, Moved, Stationary, Ended }

	public struct Touch
	{
		public int fingerId { get; internal set; }
		public Vector2 position { get; internal set; }
		public Vector2 deltaPosition { get; internal set; }
		public TouchPhase phase { get; internal set; }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static readonly List<Touch> fingers = new List<Touch>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

		public static Touch[] touches { get { return fingers.ToArray(); } }
		public static int touchCount { get { return fingers.Count; } }
		public static Touch GetTouch(int index) { return fingers[index]; }
		public static bool GetKeyDown(KeyCode key) { return keys.Contains(key); }
		/// <summary>
		/// In this stub any button other than 0 always gives false; in Unity, 1 and 2 report the
		/// other mouse buttons.
		/// </summary>
		public static bool GetMouseButtonUp(int button) { return button == 0 && EngineHost.click.HasValue; }
	}
}
