using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Survival ("Line 2", quickplay) reached from the main menu's Survival button. The thumb is
/// steered by finger input under the balls a test wants and parked clear of the lanes otherwise.
/// </summary>
public class SurvivalTests : Game
{
	// World units per screen pixel (camera size 8.5 over 800 px), the thumbs' catch height and a
	// parking x that no lane comes within a ball's reach of.
	const float Unit = 17f / 800f, CatchY = -4.3f, Park = 3f;

	static string At(float x, float y) { return (240f + (x + 1.5f) / Unit) + " " + (400f + (y + 0.25f) / Unit); }
	static Sprite[] Sprites
	{
		get { return ((SpriteManager)GameObject.Find("SpriteManager").GetComponent("SpriteManager")).sprites; }
	}
	static bool Pink(Sprite s) { return s.colorvalue == 2 || s.colorvalue == 7; }
	static bool Plain(Sprite s) { return s.colorvalue < 10; }
	bool Drawn(string texture) { return EngineHost.Gui.Any(g => g.Texture == texture); }
	bool Label(float y, string text) { return EngineHost.Gui.Any(g => g.Kind == "label" && g.Rect.y == y && g.Text == text); }
	int Loads(string scene) { return EngineHost.Events.Count(e => e == "scene: " + scene); }

	/// <summary>
	/// Starts at the launcher with the tutorial already seen (plus the given prefs lines), then
	/// taps Mode, Survival and the screen to start. Play waits for the thumbs (see Play).
	/// </summary>
	void StartSurvival(params string[] prefsLines)
	{
		quickplay.wave = 0;
		quickplay.pinkanimationcounter = quickplay.blueanimationcounter = 0;
		quickplay.greenanimationcounter = quickplay.yellowanimationcounter = 0;
		quickplay.powerupsshouldcome = quickplay.enemyshouldcome = quickplay.highvoltageshouldcome = false;
		mainmenujay.isMode = false;
		mainmenujay.singletouchdetection = 0;
		for (int i = 0; i < 5; i++) Sprite.freeposition[i] = true;
		File.WriteAllLines(prefs, new[] { "firstsurvivallaunch\t0" }.Concat(prefsLines));
		Start("wait 5");
		MenuToSurvival();
	}

	void MenuToSurvival()
	{
		TapButton(3);
		Run("wait 30");
		TapButton(6);
		Run("wait 30", "tap 5 790");
		for (int i = 0; i < 40 && Application.loadedLevelName != "Line 2"; i++) Run("wait 1");
		Assert.Equal("Line 2", Application.loadedLevelName);
	}

	/// <summary>
	/// Starts play as a player does: the thumbs go down on their rest points (the centre, or both
	/// sides in two-thumb mode) and are held through 3-2-1-go, then are parked clear of the lanes.
	/// </summary>
	void Play(bool twoThumbs = false)
	{
		Run("down 0 " + At(twoThumbs ? -4.5f : -1.5f, CatchY), "wait 1");
		if (twoThumbs) Run("down 1 " + At(1.5f, CatchY), "wait 1");
		for (int f = 0; f < 300 && (Drawn("Images/centre") || Drawn("Images/left")); f++) Run("wait 1");
		Run("move 0 " + At(Park, CatchY), "wait 1");
		if (twoThumbs) Run("move 1 " + At(Park, CatchY), "wait 1");
	}

	/// <summary>
	/// Moves the finger's thumb under the lowest falling ball that wanted accepts, parking it
	/// clear of the lanes while there is none, until such a ball has blasted and been scored.
	/// Returns the caught ball's colour value.
	/// </summary>
	int Catch(Func<Sprite, bool> wanted, int finger = 0)
	{
		Sprite caught = null;
		int colour = -1;
		for (int f = 0; f < 1500; f++)
		{
			Sprite[] s = Sprites;
			if (caught != null && !caught.isblastneeded) return colour;
			if (caught == null && (caught = s.Skip(6).Take(5).FirstOrDefault(b => b.isblastneeded)) != null)
				colour = caught.colorvalue;
			Sprite target = caught != null ? null : s.Skip(6).Take(5)
				.Where(b => !b.hold && b.y1 < 9.2f && b.y1 > CatchY - 0.9f && wanted(b))
				.OrderBy(b => b.y1).FirstOrDefault();
			Run("move " + finger + " " + At(target != null ? target.x1 : Park, CatchY), "wait 1");
		}
		throw new Exception("no wanted ball was caught");
	}

	[Fact]
	public void PlayWaitsForTheThumbThenCountsDownAndStartsTheMusic()
	{
		StartSurvival();
		Run("wait 100");
		Assert.True(Drawn("Images/place-thumb"));
		Assert.Null(Find("button", 20));
		Func<string[]> sounds = () => EngineHost.Events.SkipWhile(e => e != "scene: Line 2").Where(e => e.StartsWith("sound")).ToArray();
		Assert.Empty(sounds());

		Play();
		Assert.Equal(new[] { "sound: thirdsound (one shot)", "sound: secondsound (one shot)", "sound: firstsound (one shot)",
			"sound: MenuSound", "sound: gosound (one shot)" }, sounds());
		Sprite[] s = Sprites;
		Assert.All(s.Skip(6).Take(3), b => Assert.True(b.y1 < 9.2f));
		Catch(Pink);
		NoErrors();
	}

	[Fact]
	public void TheBackgroundBallsKeepSwingingWhileThePromptWaits()
	{
		StartSurvival();
		BackgroundBallsKeepSwinging();
	}

	[Fact]
	public void CatchesMakeCombosFadingBannersAndMisses()
	{
		StartSurvival();
		Play();

		Sprite[] s = Sprites;
		Assert.Equal(new[] { -4.5f, -1.5f, 1.5f }, s.Skip(6).Take(3).Select(b => b.x1).OrderBy(x => x));
		Assert.All(s.Skip(6).Take(3), b => Assert.True(b.y1 < 9.2f && Pink(b)));
		Assert.Equal(Park, s[11].client.transform.position.x, 2);
		Assert.Equal(CatchY, s[11].client.transform.position.y, 2);

		string[] sounds = { "greatsound", "awesomesound", "rockstarsound" };
		float[] cells = { 750f, 349f, 0f };
		int[] scores = { 15, 45, 135 };
		for (int combo = 1; combo <= 3; combo++)
		{
			int heard = EngineHost.Events.Count;
			for (int k = 0; k < 3; k++) Catch(Pink);
			Run("wait 1");
			Assert.Equal(combo, quickplay.combocount);
			Assert.Equal(scores[combo - 1], quickplay.score);
			Assert.Contains("sound: " + sounds[combo - 1] + " (one shot)", EngineHost.Events.Skip(heard));
			Assert.False(s[13].hidden);
			Assert.Equal(cells[combo - 1], s[13].cell.x);
			if (combo > 1) continue;
			// The banner fades in, holds, then fades out.
			float peak = 0f;
			for (int f = 0; f < 150 && (peak == 0f || s[13].color.a > 0f); f++)
			{
				peak = Math.Max(peak, s[13].color.a);
				Run("wait 1");
			}
			Assert.Equal(1f, peak);
			Assert.Equal(0f, s[13].color.a);
		}
		Assert.Contains(EngineHost.Gui, g => g.Kind == "label" && g.Text == "135");

		Catch(Pink);
		int other = Catch(b => Plain(b) && !Pink(b));
		Run("wait 3");
		Assert.NotEqual(2, other);
		Assert.Equal(0, quickplay.combocount);
		Assert.Equal(3, quickplay.previouscombocount);
		Assert.Contains("sound: combomissedsound (one shot)", EngineHost.Events);
		Assert.Equal(new Rect(80, 75, 288, 25), EngineHost.Gui.Last(g => g.Texture == "blood_bar_3").Rect);
		Assert.True(Drawn("Images/bar-glow"));
		Assert.Equal(new Rect(468, 822, 402, 66), s[13].cell);
		Assert.True(s[13].color.a > 0f);
		NoErrors();
	}

	[Fact]
	public void EveryStartGivesAThreeColourWaveThreeDifferentColours()
	{
		// Each start, and each restart from the pause screen, draws a new palette.
		StartSurvival();
		for (int start = 0; start < 4; start++)
		{
			if (start > 0)
			{
				Run("up 0", "wait 12");
				TapButton(21);
				Run("wait 1");
			}
			Play();
			// Wave 2 lists color1, color2 and color3; each ball takes its entry as it respawns.
			quickplay.wave = 1;
			Sprite[] s = Sprites;
			int[] colours = { -1, -1, -1 };
			for (int f = 0; f < 600 && colours.Contains(-1); f++)
			{
				float[] was = s.Skip(6).Take(3).Select(b => b.y1).ToArray();
				Run("wait 1");
				for (int k = 0; k < 3; k++)
					if (was[k] >= 9.2f && s[6 + k].y1 < 9.2f && quickplay.wave == 2) colours[k] = s[6 + k].colorvalue;
			}
			Assert.DoesNotContain(-1, colours);
			Assert.Equal(3, colours.Distinct().Count());
		}
		NoErrors();
	}

	[Fact]
	public void RowsGrowToFourAndFiveLanesAfterTheLevelUpdateBanner()
	{
		StartSurvival();
		Play();
		Sprite[] s = Sprites;
		foreach (int rows in new[] { 4, 5 })
		{
			quickplay.score = rows == 4 ? 8001 : 15001;
			bool banner = false;
			for (int f = 0; f < 400 && s[rows - 1].hidden; f++)
			{
				Run("wait 1");
				banner |= Drawn("level-update");
			}
			Assert.True(banner);
			Assert.False(s[rows - 1].hidden);
			float[] lanes = rows == 4 ? new[] { -4.5f, -2.5f, -0.5f, 1.5f } : new[] { -4.5f, -3f, -1.5f, 0f, 1.5f };
			Assert.Equal(lanes, s.Take(rows).Select(l => l.client.transform.position.x));
			Run("wait 1");
			Assert.Equal(lanes, s.Skip(6).Take(rows).Select(b => b.x1).OrderBy(x => x));
			Assert.All(s.Skip(6).Take(rows), b => Assert.True(b.y1 < 9.2f));
			// A ball caught in a lane that 3 rows do not have: the fourth lane, then the fifth ball.
			Sprite ball = rows == 4 ? null : s[10];
			Catch(b => Plain(b) && (ball == null ? b.x1 == -0.5f : b == ball));
		}
		NoErrors();
	}

	[Fact]
	public void AnEmptyMeterEndsTheGameSavesTheHighScoreAndRetryReloads()
	{
		StartSurvival("Highscore\t10");
		Play();
		for (int k = 0; k < 3; k++) Catch(Pink);
		int last = 2;
		while (!quickplay.levefailscript) last = Catch(b => Plain(b) && b.colorvalue % 5 != last % 5);
		Run("wait 1");

		Assert.Equal(15, PlayerPrefs.GetInt("Highscore"));
		Assert.True(Label(75, "1"));
		Assert.True(Label(205, "15"));
		Assert.True(Label(660, "15"));
		Assert.Contains("sound: gameoversound (one shot)", EngineHost.Events);
		TapButton(19);
		Run("wait 2");
		Assert.Equal(2, Loads("Line 2"));
		Assert.False(quickplay.levefailscript);
		Assert.Equal(15, quickplay.highscore);
		NoErrors();
	}

	[Fact]
	public void AHighVoltageBallEndsTheGameAndModeOpensTheMenuOnItsModeScreen()
	{
		StartSurvival("Highscore\t100");
		Play();
		quickplay.highvoltageshouldcome = true;
		Assert.Equal(14, Catch(b => b.colorvalue == 14));
		Run("wait 1");

		Assert.True(quickplay.levefailscript);
		Assert.Equal(100, PlayerPrefs.GetInt("Highscore"));
		Assert.True(Label(660, "100"));
		TapButton(18);
		Run("wait 2");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.NotNull(Find("button", 8));
		Assert.Null(Find("button", 0));
		Run("wait 30");
		Assert.InRange(Find("button", 6).Rect.x, 0f, 480f);
	}

	[Fact]
	public void InTwoThumbModeAnEnemyTakesOneThumbTheNextEndsTheGameAndHomeLeaves()
	{
		StartSurvival("TouchState\t1");
		Run("down 0 " + At(-4.5f, CatchY), "wait 40");
		Assert.DoesNotContain(EngineHost.Events, e => e.Contains("thirdsound"));
		Play(true);
		Sprite[] s = Sprites;
		quickplay.enemyshouldcome = true;
		Assert.Equal(15, Catch(b => b.colorvalue == 15, 0));
		Run("wait 1");
		Assert.True(s[11].destroy && s[11].hidden);
		Assert.False(quickplay.levefailscript);

		quickplay.enemyshouldcome = true;
		Assert.Equal(15, Catch(b => b.colorvalue == 15, 1));
		Run("wait 1");
		Assert.True(quickplay.levefailscript);
		TapButton(17);
		Run("wait 2");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.NotNull(Find("button", 0));
	}

	[Fact]
	public void EscapeOpensTheExitPromptWhereNoResumesAndYesLeaves()
	{
		StartSurvival();
		Play();
		Run("wait 20", "key Escape", "wait 1");
		Assert.NotNull(Find("button", 42));
		Sprite[] s = Sprites;
		float[] held = s.Skip(6).Take(3).Select(b => b.y1).ToArray();
		Run("wait 5");
		Assert.Equal(held, s.Skip(6).Take(3).Select(b => b.y1));

		TapButton(43);
		Run("wait 1");
		Assert.Null(Find("button", 43));
		Assert.NotEqual(held, s.Skip(6).Take(3).Select(b => b.y1));
		Run("key Escape", "wait 1");
		TapButton(42);
		Run("wait 1");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
	}

	[Fact]
	public void LiftingEveryFingerForMoreThanTenFramesPausesAndItsButtonsWork()
	{
		StartSurvival();
		Play();
		Run("wait 5", "up 0", "wait 11");
		Assert.Null(Find("button", 20));
		Run("wait 1");
		Assert.All(new[] { 20, 21, 22 }, style => Assert.NotNull(Find("button", style)));
		Assert.Equal(0f, Time.timeScale);

		TapButton(22);
		Run("wait 5");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		MenuToSurvival();
		Play();
		Run("up 0", "wait 12");
		TapButton(21);
		Run("wait 1");
		Assert.Equal(3, Loads("Line 2"));
		Play();
		Run("up 0", "wait 12");
		Sprite[] s = Sprites;
		Vector3 fifth = s[10].client.transform.position;
		TapButton(20);
		Run("wait 1");
		Assert.Null(Find("button", 20));
		Assert.Equal(1f, Time.timeScale);
		// Resume goes back through the countdown, which asks for the thumb again. Holding the
		// thumb through 3-2-1-go gives play back: the balls fall and the thumb follows the finger,
		// while the fifth ball stays shown and where it was.
		Assert.True(Drawn("Images/place-thumb"));
		Play();
		float[] held = s.Skip(6).Take(3).Select(b => b.y1).ToArray();
		Run("wait 1");
		Assert.NotEqual(held, s.Skip(6).Take(3).Select(b => b.y1));
		Assert.False(s[11].hidden);
		Assert.Equal(Park, s[11].client.transform.position.x, 2);
		Assert.False(s[10].hidden);
		Assert.Equal(fifth, s[10].client.transform.position);
		NoErrors();
	}
}
