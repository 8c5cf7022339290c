using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

/// <summary>
/// Plays Unity's part: starts the launcher, runs the input script (one command a line) and prints
/// scene loads, URLs, sounds, ad calls and quitting as they happen, and the screen on "show".
/// </summary>
public static class Program
{
	static bool printLogs;
	static int eventsShown, logsShown;

	public static int Main(string[] args)
	{
		string script = null, prefs = "prefs.txt";
		for (int i = 0; i < args.Length; i++)
		{
			if (args[i] == "--script") script = args[++i];
			else if (args[i] == "--prefs") prefs = args[++i];
			else if (args[i] == "--log") printLogs = true;
		}
		Start(prefs, 1);
		TextReader input = script == null ? Console.In : new StreamReader(script);
		string line;
		while (!EngineHost.Quit && (line = input.ReadLine()) != null) Command(line, Console.Out);
		return 0;
	}

	/// <summary>Starts afresh at the launcher with the given prefs file and Random seed.</summary>
	public static void Start(string prefsFile, int seed)
	{
		EngineHost.Reset(prefsFile, seed);
		EngineHost.SceneBuilder = Scenes.Build;
		eventsShown = logsShown = 0;
		EngineHost.LoadScene(Scenes.Launcher);
	}

	/// <summary>Runs one command of the input script.</summary>
	public static void Command(string line, TextWriter output)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0 || w[0].StartsWith("#")) return;
		switch (w[0])
		{
			case "wait":
				for (int n = int.Parse(w[1]); n > 0 && !EngineHost.Quit; n--)
				{
					EngineHost.Step();
					Flush(output);
				}
				break;
			case "tap": EngineHost.Tap(F(w[1]), F(w[2])); break;
			case "down": EngineHost.Touch(int.Parse(w[1]), TouchPhase.Began, F(w[2]), F(w[3])); break;
			case "move": EngineHost.Touch(int.Parse(w[1]), TouchPhase.Moved, F(w[2]), F(w[3])); break;
			case "up": EngineHost.Touch(int.Parse(w[1]), TouchPhase.Ended, 0f, 0f); break;
			case "key": EngineHost.Key((KeyCode)Enum.Parse(typeof(KeyCode), w[1])); break;
			case "show": Show(output); break;
			default: throw new ArgumentException("unknown command: " + line);
		}
	}

	static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	static void Flush(TextWriter output)
	{
		for (; eventsShown < EngineHost.Events.Count; eventsShown++) output.WriteLine(EngineHost.Events[eventsShown]);
		for (; logsShown < EngineHost.Logs.Count; logsShown++) if (printLogs) output.WriteLine("log: " + EngineHost.Logs[logsShown]);
	}

	/// <summary>Prints the loaded scene, every GUI element drawn this frame and every visible sprite.</summary>
	public static void Show(TextWriter output)
	{
		output.WriteLine("== scene " + Application.loadedLevelName + ", frame " + EngineHost.Frame);
		foreach (GuiRecord g in EngineHost.Gui)
			output.WriteLine("gui " + g.Kind + " " + g.Rect + (g.Texture != null ? " " + g.Texture : "") + (g.Text != null ? " \"" + g.Text + "\"" : "") + (g.Style >= 0 ? " style " + g.Style : ""));
		foreach (GameObject go in EngineHost.Objects)
		{
			SpriteManager manager = go.GetComponent("SpriteManager") as SpriteManager;
			if (manager == null || manager.sprites == null) continue;
			for (int i = 0; i < manager.sprites.Length; i++)
			{
				Sprite s = manager.sprites[i];
				if (s == null || s.hidden) continue;
				output.WriteLine("sprite " + go.name + "[" + i + "] at " + s.position + " size " + s.width.ToString("0.##") + "x" + s.height.ToString("0.##") + " cell " + s.cell + " " + s.color);
			}
		}
	}
}
