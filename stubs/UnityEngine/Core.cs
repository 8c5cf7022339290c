// Stand-in for Unity's object model (Object, GameObject, Component, Behaviour, MonoBehaviour,
// Transform) and coroutines. Objects live in EngineHost's scene list; EngineHost sends the
// messages (Awake, Start, Update, OnGUI, OnTriggerEnter, OnDestroy) by name, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		public static void DontDestroyOnLoad(Object target)
		{
			GameObject go = target as GameObject ?? (target as Component)?.gameObject;
			if (go != null) go.keep = true;
		}

		public static Object Instantiate(Object original)
		{
			GameObject source = (GameObject)original;
			return Instantiate(original, source.transform.position, source.transform.rotation);
		}

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject source = original as GameObject;
			// Anything other than a GameObject gives null here, while Unity clones a component
			// along with its object.
			if (source == null) return null;
			GameObject copy = new GameObject(source.name + "(Clone)", false);
			copy.tag = source.tag;
			copy.components.Clear();
			foreach (Component c in source.components)
			{
				// Components are copied member by member, so arrays, lists and other referenced
				// objects stay shared with the original; Unity copies serialized fields into the
				// clone.
				Component clone = (Component)c.MemberwiseClone();
				if (clone is Transform t) { copy.transform = t; }
				clone.gameObject = copy;
				clone.started = false;
				if (clone is Renderer r) r.instance = null;
				copy.components.Add(clone);
			}
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			EngineHost.Add(copy);
			return copy;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool keep;
		internal bool inScene;
		public string tag = "Untagged";

		internal GameObject(string name, bool inScene = true)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			components.Add(transform);
			if (inScene) EngineHost.Add(this);
		}

		public Transform transform { get; internal set; }
		public Renderer renderer { get { return Get<Renderer>(); } }
		public Collider collider { get { return Get<Collider>(); } }

		internal T Get<T>() where T : Component
		{
			foreach (Component c in components) if (c is T found) return found;
			return null;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in EngineHost.objects) if (go.name == name) return go;
			return null;
		}

		public Component GetComponent(string type)
		{
			foreach (Component c in components) if (c.GetType().Name == type) return c;
			return null;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T c = new T();
			c.gameObject = this;
			components.Add(c);
			if (inScene) EngineHost.Created(c);
			return c;
		}
	}

	public class Component : Object
	{
		internal bool started;
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return gameObject.Get<AudioSource>(); } }
		public string tag { get { return gameObject.tag; } }
		public Component GetComponent(string type) { return gameObject.GetComponent(type); }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
		/// <summary>
		/// rotation and localRotation are separate fields here; in Unity they are two views of the
		/// same transform.
		/// </summary>
		public Quaternion localRotation;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class YieldInstruction { }

	public sealed class Coroutine : YieldInstruction
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal float resumeAt;
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			Coroutine co = new Coroutine { routine = routine, owner = this };
			EngineHost.Resume(co);
			return co;
		}

		public Coroutine StartCoroutine(string methodName)
		{
			MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			return StartCoroutine((IEnumerator)m.Invoke(this, null));
		}

		public static void print(object message) { Debug.Log(message); }
	}
}
