// Stand-in for Unity's assets and their loading (Resources, Texture, Font, AudioClip, GUISkin,
// Material) and for the AudioSource and Renderer components. Resources.Load reads the blank
// placeholders in the build output's Resources folder and picks the type from the extension.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public class Texture : Object
	{
		internal int w, h;
		public virtual int width { get { return w; } set { w = value; } }
		public virtual int height { get { return h; } set { h = value; } }
	}

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { w = width; h = height; }
		/// <summary>
		/// SetPixel and Apply do nothing here; in Unity they change the texture's pixels and upload
		/// them.
		/// </summary>
		public void SetPixel(int x, int y, Color color) { }
		public void Apply() { }
	}

	public class Font : Object { }

	public class AudioClip : Object
	{
		internal float length;
	}

	public class Material : Object
	{
		internal readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		public void SetColor(string propertyName, Color color) { colors[propertyName] = color; }
	}

	public class Renderer : Component
	{
		internal Material shared, instance;

		/// <summary>Like Unity, the first read gives this renderer its own copy of the shared material.</summary>
		public Material material
		{
			get
			{
				if (instance == null && shared != null)
				{
					instance = new Material { name = shared.name };
					foreach (KeyValuePair<string, Color> kv in shared.colors) instance.colors[kv.Key] = kv.Value;
				}
				return instance;
			}
			set { shared = value; instance = value; }
		}
	}

	public class AudioSource : Behaviour
	{
		private AudioClip playing;
		private float startedAt;
		public AudioClip clip;
		public float volume = 1f;
		public float pitch = 1f;
		public bool loop;

		public bool isPlaying
		{
			get { return playing != null && (loop || EngineHost.realTime - startedAt < playing.length); }
		}

		public void Play()
		{
			playing = clip;
			startedAt = EngineHost.realTime;
			if (clip != null) EngineHost.Report("sound: " + clip.name);
		}

		public void Stop() { playing = null; }

		public void PlayOneShot(AudioClip clip)
		{
			if (clip != null) EngineHost.Report("sound: " + clip.name + " (one shot)");
		}
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public enum TextAnchor { MiddleCenter }

	public class GUIStyle
	{
		internal int index = -1;
		internal string name = "";
		public TextAnchor alignment;
		public GUIStyleState normal = new GUIStyleState();
		public Font font;

		/// <summary>
		/// Unity turns a string into the style of that name in the current skin; this stub makes a
		/// new style with index -1, so it prints no style number.
		/// </summary>
		public static implicit operator GUIStyle(string str)
		{
			return new GUIStyle { name = str };
		}
	}

	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
		public GUIStyle label = new GUIStyle { name = "label" };

		internal GUISkin(int styles)
		{
			customStyles = new GUIStyle[styles];
			for (int i = 0; i < styles; i++) customStyles[i] = new GUIStyle { index = i };
		}
	}

	public class AsyncOperation : YieldInstruction { }

	public static class Resources
	{
		private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			if (loaded.TryGetValue(path, out asset)) return asset;
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir, Path.GetFileName(path) + ".*") : new string[0];
			if (files.Length == 0) return null;
			string file = files[0];
			switch (Path.GetExtension(file))
			{
				case ".png":
					byte[] png = File.ReadAllBytes(file);
					asset = new Texture { w = BigEndian(png, 16), h = BigEndian(png, 20) };
					break;
				case ".ttf":
					asset = new Font();
					break;
				case ".wav":
					// Clips read from .wav files have length 0 here, so isPlaying is false right
					// after Play; in Unity, length is the clip's duration.
					asset = new AudioClip();
					break;
				case ".guiskin":
					asset = new GUISkin(int.Parse(File.ReadAllText(file).Trim()));
					break;
			}
			if (asset != null) asset.name = path;
			loaded[path] = asset;
			return asset;
		}

		private static int BigEndian(byte[] b, int at)
		{
			return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
		}

		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}
