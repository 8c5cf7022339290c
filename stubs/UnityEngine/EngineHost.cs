// The one class the host program drives in place of Unity's player loop: it builds scenes through
// the host's scene table, runs frames (scene load, Awake, Start, Update, coroutines, trigger
// contacts, OnGUI), takes input and keeps what the frame drew and what happened.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<GuiRecord> gui = new List<GuiRecord>();
		internal static readonly List<string> logs = new List<string>();
		private static readonly List<string> events = new List<string>();
		private static readonly List<Coroutine> coroutines = new List<Coroutine>();
		private static readonly List<Component> awakeLater = new List<Component>();
		private static HashSet<(Collider, Collider)> contacts = new HashSet<(Collider, Collider)>();
		private static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		private static bool building;
		internal static Vector2 pointer;
		internal static Vector2? click;
		internal static float realTime;
		internal static bool quit;

		/// <summary>Builds the objects of a scene by name; set by the host program.</summary>
		public static Action<string> SceneBuilder;

		public static IReadOnlyList<GameObject> Objects { get { return objects; } }
		public static IReadOnlyList<GuiRecord> Gui { get { return gui; } }
		public static IReadOnlyList<string> Events { get { return events; } }
		public static IReadOnlyList<string> Logs { get { return logs; } }
		public static bool Quit { get { return quit; } }
		public static int Frame { get; private set; }

		/// <summary>Starts afresh: no objects, time 0, no input, prefs read from the given file, Random seeded.</summary>
		public static void Reset(string prefsFile, int seed)
		{
			objects.Clear(); gui.Clear(); logs.Clear(); events.Clear(); coroutines.Clear(); awakeLater.Clear(); contacts.Clear();
			Input.fingers.Clear(); Input.keys.Clear();
			click = null; pointer = new Vector2(0f, 0f); quit = false; realTime = 0f; Frame = 0;
			Time.time = 0f; Time.timeScale = 1f;
			Application.pending = null; Application.loadedLevelName = null;
			PlayerPrefs.Open(prefsFile);
			Random.source = new System.Random(seed);
		}

		/// <summary>Loads a scene now (the first scene); later loads come from Application.LoadLevel.</summary>
		public static void LoadScene(string name)
		{
			foreach (GameObject go in objects.ToArray())
			{
				if (go.keep) continue;
				foreach (Component c in go.components) Send(c, "OnDestroy");
				objects.Remove(go);
			}
			coroutines.RemoveAll(co => co.owner.gameObject != null && !objects.Contains(co.owner.gameObject));
			contacts.Clear();
			Application.loadedLevelName = name;
			Report("scene: " + name);
			building = true;
			SceneBuilder(name);
			building = false;
			foreach (Component c in awakeLater.ToArray()) Send(c, "Awake");
			awakeLater.Clear();
		}

		/// <summary>Runs one frame at 30 frames a second.</summary>
		public static void Step()
		{
			if (Application.pending != null)
			{
				string name = Application.pending;
				Application.pending = null;
				LoadScene(name);
			}
			Frame++;
			Time.time += Time.deltaTime;
			// realTime advances a fixed 1/30 second each Step, not with the wall clock as Unity's
			// real time does.
			realTime += 1f / 30f;
			List<Component> all = Live();
			foreach (Component c in all)
			{
				if (c.started || !Enabled(c)) continue;
				c.started = true;
				Send(c, "Start");
			}
			foreach (Component c in all) if (c.started && Enabled(c)) Send(c, "Update");
			foreach (Coroutine co in coroutines.ToArray())
				if (coroutines.Contains(co) && Time.time >= co.resumeAt) Resume(co);
			Contacts();
			gui.Clear();
			foreach (Component c in Live())
			{
				if (!c.started || !Enabled(c)) continue;
				GUI.Reset();
				// OnGUI runs once per component per frame here, with GUI state reset before each
				// call; Unity calls it several times a frame, once per GUI event such as layout,
				// repaint and input.
				Send(c, "OnGUI");
			}
			for (int i = Input.fingers.Count - 1; i >= 0; i--)
			{
				Touch t = Input.fingers[i];
				if (t.phase == TouchPhase.Ended) { Input.fingers.RemoveAt(i); continue; }
				t.phase = TouchPhase.Stationary;
				t.deltaPosition = new Vector2(0f, 0f);
				Input.fingers[i] = t;
			}
			Input.keys.Clear();
			click = null;
		}

		/// <summary>A tap (press and release) at a GUI point, y from the top, seen by the next frame.</summary>
		public static void Tap(float x, float y)
		{
			pointer = new Vector2(x, y);
			click = pointer;
		}

		public static void Key(KeyCode key) { Input.keys.Add(key); }

		/// <summary>Finger input at a screen point, y from the bottom, seen by the next frame.</summary>
		public static void Touch(int finger, TouchPhase phase, float x, float y)
		{
			int i = Input.fingers.FindIndex(t => t.fingerId == finger);
			Touch touch = i >= 0 ? Input.fingers[i] : new Touch { fingerId = finger, position = new Vector2(x, y) };
			if (phase != TouchPhase.Ended)
			{
				touch.deltaPosition = new Vector2(x, y) - touch.position;
				touch.position = new Vector2(x, y);
			}
			touch.phase = phase;
			if (i >= 0) Input.fingers[i] = touch; else Input.fingers.Add(touch);
			pointer = new Vector2(touch.position.x, Screen.height - touch.position.y);
		}

		public static void Report(string text) { events.Add(text); }

		internal static void Add(GameObject go)
		{
			go.inScene = true;
			objects.Add(go);
			foreach (Component c in go.components) Created(c);
		}

		internal static void Created(Component c)
		{
			if (building) awakeLater.Add(c); else Send(c, "Awake");
		}

		internal static void Resume(Coroutine co)
		{
			if (!co.routine.MoveNext()) { coroutines.Remove(co); return; }
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = Time.time + (wait != null ? wait.seconds : 0.0001f);
			if (!coroutines.Contains(co)) coroutines.Add(co);
		}

		internal static IEnumerable<Collider> Colliders()
		{
			foreach (GameObject go in objects)
				foreach (Component c in go.components)
					if (c is Collider col) yield return col;
		}

		private static void Contacts()
		{
			List<Collider> all = new List<Collider>(Colliders());
			HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
			for (int i = 0; i < all.Count; i++)
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					// Overlap plus isTrigger on either collider is enough here; Unity also needs a
					// Rigidbody on one of the two objects.
					if (a.gameObject == b.gameObject || !(a.isTrigger || b.isTrigger) || !a.Overlaps(b)) continue;
					now.Add((a, b));
					if (contacts.Contains((a, b))) continue;
					foreach (Component c in a.gameObject.components.ToArray()) Send(c, "OnTriggerEnter", b);
					foreach (Component c in b.gameObject.components.ToArray()) Send(c, "OnTriggerEnter", a);
				}
			// Only entering is reported; unlike Unity, no OnTriggerStay or OnTriggerExit is sent.
			contacts = now;
		}

		private static List<Component> Live()
		{
			List<Component> all = new List<Component>();
			foreach (GameObject go in objects) all.AddRange(go.components);
			return all;
		}

		private static bool Enabled(Component c)
		{
			return c is MonoBehaviour && ((Behaviour)c).enabled;
		}

		private static void Send(Component c, string message, params object[] args)
		{
			Type type = c.GetType();
			MethodInfo m;
			if (!messages.TryGetValue((type, message), out m))
			{
				m = type.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				messages[(type, message)] = m;
			}
			if (m == null || m.GetParameters().Length != args.Length) return;
			try
			{
				m.Invoke(c, args);
			}
			catch (TargetInvocationException e)
			{
				// An exception in a message handler becomes an error line in Events and the frame
				// goes on, where Unity writes it to the console log.
				Report("error: " + type.Name + "." + message + ": " + e.InnerException);
			}
		}
	}
}
