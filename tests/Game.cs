using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helper: starts the player's launcher with a fresh prefs file and runs input-script
/// commands; finds GUI elements by kind and style index.
/// </summary>
public abstract class Game : IDisposable
{
	protected readonly string prefs = Path.GetTempFileName();
	protected readonly StringWriter output = new StringWriter();

	protected void Start(params string[] commands)
	{
		Program.Start(prefs, 1);
		Run(commands);
	}

	protected void Run(params string[] commands)
	{
		foreach (string c in commands) Program.Command(c, output);
	}

	protected GuiRecord Find(string kind, int style)
	{
		return EngineHost.Gui.FirstOrDefault(g => g.Kind == kind && g.Style == style);
	}

	/// <summary>Taps the centre of the button drawn with the given style, then runs one frame.</summary>
	protected void TapButton(int style)
	{
		GuiRecord b = Find("button", style);
		Assert.NotNull(b);
		Run("tap " + (b.Rect.x + b.Rect.width / 2) + " " + (b.Rect.y + b.Rect.height / 2), "wait 1");
	}

	/// <summary>No script message threw (the stand-in reports each exception as an "error:" event).</summary>
	protected void NoErrors()
	{
		Assert.DoesNotContain(EngineHost.Events, e => e.StartsWith("error"));
	}

	/// <summary>
	/// Background sprites 34, 35, 36, 43, 44 and 42 draw balls 44 to 49, which set off one after
	/// another once the scene has started and from then on swing right and left without stopping.
	/// </summary>
	protected void BackgroundBallsKeepSwinging()
	{
		Sprite[] bg = ((SpriteManager)GameObject.Find("BgSpriteManager").GetComponent("SpriteManager")).sprites;
		int[] balls = { 34, 35, 36, 43, 44, 42 };
		float[] x = balls.Select(k => bg[k].client.transform.position.x).ToArray();
		int[] moves = new int[6], stops = new int[6];
		for (int f = 0; f < 900; f++)
		{
			Run("wait 1");
			for (int b = 0; b < 6; b++)
			{
				float now = bg[balls[b]].client.transform.position.x;
				if (now != x[b]) moves[b]++;
				else if (moves[b] > 1) stops[b]++;
				x[b] = now;
			}
		}
		Assert.All(moves, m => Assert.True(m > 400));
		Assert.Equal(new int[6], stops);
	}

	public void Dispose()
	{
		File.Delete(prefs);
	}
}
