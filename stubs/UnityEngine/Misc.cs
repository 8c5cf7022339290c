// Stand-in for Unity's application services (Application, Time, Screen, PlayerPrefs, Debug,
// SystemInfo, WWW): scene loads, URLs and quitting are reported through EngineHost; PlayerPrefs
// live in the file EngineHost names; WWW does a real HTTP request.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;

namespace UnityEngine
{
	public static class Application
	{
		internal static string pending;
		public static int targetFrameRate;
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name) { pending = name; }

		public static void OpenURL(string url) { EngineHost.Report("url: " + url); }

		public static void Quit()
		{
			EngineHost.quit = true;
			EngineHost.Report("quit");
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;
		public static float time { get; internal set; }
		/// <summary>
		/// This stub fixes deltaTime at timeScale/30, about 0.033 s at normal speed; Unity measures
		/// the real time since the last frame.
		/// </summary>
		public static float deltaTime { get { return timeScale / 30f; } }
	}

	public static class Screen
	{
		/// <summary>
		/// The size here is always 480 by 800; Unity reports the real screen or window size.
		/// </summary>
		public static int width { get { return 480; } }
		public static int height { get { return 800; } }
	}

	public static class SystemInfo
	{
		public static string deviceModel { get { return "stand-in device"; } }
		public static string operatingSystem { get { return Environment.OSVersion.ToString(); } }
	}

	public static class Debug
	{
		public static void Log(object message) { EngineHost.logs.Add(Convert.ToString(message)); }
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> values = new Dictionary<string, int>();
		private static string file;

		/// <summary>Reads the prefs file (missing means empty); every change is written back to it.</summary>
		internal static void Open(string path)
		{
			file = path;
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				int tab = line.LastIndexOf('\t');
				if (tab > 0) values[line.Substring(0, tab)] = int.Parse(line.Substring(tab + 1));
			}
		}

		private static void Save()
		{
			if (file == null) return;
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, int> kv in values) lines.Add(kv.Key + "\t" + kv.Value);
			File.WriteAllLines(file, lines);
		}

		public static bool HasKey(string key) { return values.ContainsKey(key); }
		public static int GetInt(string key) { int v; return values.TryGetValue(key, out v) ? v : 0; }
		/// <summary>
		/// This stub rewrites the whole file on every change; Unity holds changes in memory until
		/// PlayerPrefs.Save or a normal quit.
		/// </summary>
		public static void SetInt(string key, int value) { values[key] = value; Save(); }
		public static void DeleteKey(string key) { if (values.Remove(key)) Save(); }
	}

	public class WWWForm
	{
		internal readonly Dictionary<string, string> fields = new Dictionary<string, string>();
		public void AddField(string fieldName, string value) { fields[fieldName] = value; }
	}

	/// <summary>Does the request at once; a coroutine that yields it resumes the next frame.</summary>
	public class WWW : YieldInstruction
	{
		public string text { get; private set; }
		public string error { get; private set; }

		public WWW(string url) : this(url, null) { }

		public WWW(string url, WWWForm form)
		{
			try
			{
				using (HttpClient client = new HttpClient())
				{
					HttpResponseMessage reply = form == null ? client.GetAsync(url).Result : client.PostAsync(url, new FormUrlEncodedContent(form.fields)).Result;
					text = reply.Content.ReadAsStringAsync().Result;
					if (!reply.IsSuccessStatusCode) error = reply.StatusCode.ToString();
				}
			}
			catch (Exception e)
			{
				error = e.Message;
				text = "";
			}
		}
	}
}
