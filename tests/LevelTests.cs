/*
 * Plays level mode end to end through the menus and asserts on bolt1's statics, PlayerPrefs, the
 * drawn GUI and host events. Each fact writes prefs with Prefs, and Restart resets statics and
 * starts the launcher. OpenGrid then taps down to the grid, TapLevel opens a level, and Begin
 * holds the thumbs until balls fall. Hit steers a thumb onto the lowest ball of a colour and parks
 * it, and Catch waits for that ball's blast to end. Every screen coordinate comes from At.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Level mode: the level grid ("selectionscene") and bolt1's level ("Line"), reached through the
/// menus. Balls are steered by moving the held thumb onto a ball of the wanted colour; on level 1
/// only pink (2) and yellow (4) fall.
/// </summary>
public class LevelTests : Game
{
	/// <summary>
	/// These are ball codes that Hit compares with Sprite.colorvalue; for codes below 5 Hit also
	/// accepts the code plus 5, so Pink matches 2 or 7.
	/// </summary>
	const byte Pink = 2, Yellow = 4, Perfect = 13, HighVoltage = 14, Enemy = 15;
	/// <summary>
	/// Through At's inverse, 10 209 is about world (-6.4, -4.3) and 470 209 about (3.4, -4.3):
	/// thumb height, but outside the lanes at -4.5 to 1.5.
	/// </summary>
	const string Park = "10 209", Park1 = "470 209";

	/// <summary>Starts afresh at the launcher.</summary>
	void Restart()
	{
		// Program.Start drops the last run's objects without OnDestroy, so bolt1.refreshlevel
		// never ran: reset the statics that bolt1.Start leaves to it, and the menu's isZen and
		// touch mode (the menu seeds a missing TouchState from it).
		for (int i = 0; i < 5; i++) Sprite.freeposition[i] = true;
		bolt1.wave = 0;
		bolt1.blueanimationcounter = bolt1.greenanimationcounter = bolt1.yellowanimationcounter = bolt1.pinkanimationcounter = bolt1.purpleanimationcounter = 0;
		bolt1.bonustouch = bolt1.megatouch = false;
		bolt1.powerupsshouldcome = bolt1.enemyshouldcome = bolt1.highvoltageshouldcome = false;
		mainmenujay.isZen = false;
		mainmenujay.singletouchdetection = 0;
		// Tests that append TouchState to the prefs file call OpenGrid or PlayLevel afterwards, so
		// the line is already in the file when this start is run.
		Start("wait 5");
	}

	/// <summary>Screen point (y from the bottom) of a world point, for the Line camera.</summary>
	static string At(float x, float y)
	{
		// This inverts Camera.ScreenPointToRay for a 480 by 800 screen, a camera at (-1.5, -0.25)
		// and 17/800 world units per pixel. For example, At(-1.5, -4.3) gives x 240 and y 400 -
		// 4.05 * 800 / 17, about 209.4.
		return (240f + (x + 1.5f) * 800f / 17f) + " " + (400f + (y + 0.25f) * 800f / 17f);
	}

	/// <summary>Writes PlayerPrefs before the start: the rows' tutorial is seen, levels below unlocked are open.</summary>
	void Prefs(int unlocked, params string[] more)
	{
		// With these keys at 0, level 1 opens Line; without them it opens the tutorial scene tu,
		// as the grid test expects.
		List<string> lines = new List<string> { "first3launch\t0", "first4launch\t0", "first5launch\t0", "3rows\t50" };
		// Writes a length entry plus one entry per index, as the tests read back through
		// PlayerPrefsX.GetIntArray; 0 is open and 1 locked, so Prefs(2) opens levels 1 and 2.
		for (int i = 0; i < 50; i++) lines.Add("3rows|" + i + "\t" + (i < unlocked ? 0 : 1));
		File.WriteAllLines(prefs, lines.Concat(more));
	}

	/// <summary>From the launcher through Play, Zen and a rows button (3, 4 or 5) to the level grid.</summary>
	void OpenGrid(int rows = 3)
	{
		Restart();
		GridFromMenu(rows);
	}

	void GridFromMenu(int rows = 3)
	{
		TapButton(3);
		Run("wait 40");
		TapButton(7);
		Run("wait 40");
		// The rows buttons are styles 11, 12 and 13 for 3, 4 and 5 rows; style 8 on the grid is
		// its back button.
		TapButton(8 + rows);
		Run("wait 60");
		Assert.Equal("selectionscene", Application.loadedLevelName);
	}

	/// <summary>The grid's level buttons (large 36, medium 37) are drawn in level order.</summary>
	void TapLevel(int level)
	{
		// Level 13 is index 12 and is drawn even off screen (x 527 before a page turn); ElementAt
		// throws if fewer buttons exist.
		GuiRecord b = EngineHost.Gui.Where(g => g.Kind == "button" && (g.Style == 36 || g.Style == 37)).ElementAt(level - 1);
		Run("tap " + (b.Rect.x + b.Rect.width / 2) + " " + (b.Rect.y + b.Rect.height / 2), "wait 3");
	}

	SpriteManager Man { get { return (SpriteManager)GameObject.Find("SpriteManager").GetComponent("SpriteManager"); } }

	Sprite Ball(int i) { return Man.sprites[i]; }

	/// <summary>
	/// The falling balls are sprites 6 onward, one per row: 6 to 8 with 3 rows, 6 to 10 with 5.
	/// </summary>
	IEnumerable<Sprite> Balls() { return Enumerable.Range(6, mainmenujay.rowsno).Select(Ball); }

	bool Texture(string name) { return EngineHost.Gui.Any(g => g.Kind == "texture" && g.Texture == name); }

	/// <summary>
	/// The condition is checked before each frame, so one already true costs no frame; with frames
	/// 30, at most 30 frames run before the failed check.
	/// </summary>
	void WaitUntil(Func<bool> condition, int frames)
	{
		for (int n = 0; !condition(); n++)
		{
			Assert.True(n < frames, "waited " + frames + " frames");
			Run("wait 1");
		}
	}

	/// <summary>Opens a level from the grid and starts it: finger 0 on the centred thumb, or fingers 0 and 1 on both thumbs, held until the balls fall.</summary>
	void PlayLevel(int level, bool twoThumbs = false)
	{
		OpenGrid();
		TapLevel(level);
		Assert.Equal("Line", Application.loadedLevelName);
		Assert.Equal(level, bolt1.Level);
		Begin(twoThumbs);
	}

	void Begin(bool twoThumbs = false)
	{
		// Thumb start points in world units: lane -1.5 for one thumb, lanes -4.5 and 1.5 for two,
		// all at y -4.3.
		if (twoThumbs) Run("down 0 " + At(-4.5f, -4.3f), "down 1 " + At(1.5f, -4.3f));
		else Run("down 0 " + At(-1.5f, -4.3f));
		// The hints go once the countdown ends, and balls start at y1 9.2, so a ball below 9 means
		// the fall has begun.
		WaitUntil(() => !Texture("Images/centre") && !Texture("Images/left") && Balls().Any(b => b.y1 < 9f), 400);
		if (twoThumbs) Run("move 1 " + Park1);
	}

	/// <summary>Moves the finger's held thumb onto the lowest ball of the colour in reach, runs the frame of the contact, then parks the thumb off the lanes.</summary>
	Sprite Hit(byte colour, int finger = 0)
	{
		Sprite ball = null;
		// Balls between -3 and 7.5 are falling and still above the thumbs at -4.3; the lowest
		// arrives first, and balls already hit are skipped.
		WaitUntil(() => (ball = Balls().Where(b => (b.colorvalue == colour || colour < 5 && b.colorvalue == colour + 5) && !b.isblastneeded && b.y1 < 7.5f && b.y1 > -3f).OrderBy(b => b.y1).FirstOrDefault()) != null, 300);
		// Aims one velocity below the ball, e.g. At(x1, 1.9) for y1 2 and velocity 0.1; the single
		// frame run must then mark the ball hit.
		Run("move " + finger + " " + At(ball.x1, ball.y1 - ball.velocity), "wait 1");
		Assert.True(ball.isblastneeded);
		Run("move " + finger + " " + (finger == 0 ? Park : Park1));
		return ball;
	}

	/// <summary>Hits the next ball of each colour and waits until its blast has ended and been counted.</summary>
	void Catch(params byte[] colours)
	{
		foreach (byte colour in colours)
		{
			Sprite ball = Hit(colour);
			// Score, combo and meter change when the blast ends, not at contact, so callers check
			// them only after this.
			WaitUntil(() => !ball.isblastneeded, 30);
		}
	}

	/// <summary>
	/// Takes the latest label drawn at exactly that position; the floats must match exactly, and no
	/// match throws.
	/// </summary>
	GuiRecord Label(float x, float y) { return EngineHost.Gui.Last(g => g.Kind == "label" && g.Rect.x == x && g.Rect.y == y); }

	int Count(string ev) { return EngineHost.Events.Count(e => e == ev); }

	[Fact]
	public void LevelGridOpensOnlyUnlockedLevelsTurnsPagesAndGoesBack()
	{
		OpenGrid();
		// Without Prefs, the game's own array applies: level 1 open, 2 and 3 locked, so tapping
		// level 2 stays on the grid.
		Assert.Equal(new[] { 0, 1, 1 }, PlayerPrefsX.GetIntArray("3rows").Take(3));
		TapLevel(2);
		Assert.Equal("selectionscene", Application.loadedLevelName);

		Func<float> level13 = () => EngineHost.Gui.Where(g => g.Kind == "button" && (g.Style == 36 || g.Style == 37)).ElementAt(12).Rect.x;
		// Level 13 starts the second page at x 527; a 100-pixel drag left turns one 480-pixel
		// page, to 527 - 480 = 47.
		Assert.Equal(527f, level13());
		Run("down 0 400 400", "wait 1", "move 0 300 400", "wait 1", "up 0", "wait 20");
		Assert.Equal(47f, level13());

		TapButton(8);
		Run("wait 40");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.InRange(Find("button", 11).Rect.x, 0f, 480f);
		TapButton(11);
		Run("wait 60", "key Escape", "wait 2");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Run("wait 40");
		Assert.InRange(Find("button", 11).Rect.x, 0f, 480f);
		TapButton(11);
		Run("wait 60");

		TapLevel(1);
		// No first3launch key was written, so level 1 goes to the tutorial, and the key is then
		// set.
		Assert.Equal("tu", Application.loadedLevelName);
		Assert.Equal(1, bolt1.Level);
		Assert.True(PlayerPrefs.HasKey("first3launch"));
		NoErrors();
	}

	[Fact]
	public void LevelStartsWhenTheThumbsAreHeldThenCountsDownAndShowsTheObjective()
	{
		Prefs(1);
		OpenGrid();
		TapLevel(1);
		Run("wait 20");
		Assert.True(Texture("Images/place-thumb") && Texture("Images/centre"));
		Assert.DoesNotContain(EngineHost.Events, e => e.Contains("thirdsound"));

		Run("down 0 " + At(-1.5f, -4.3f));
		WaitUntil(() => EngineHost.Events.Any(e => e.Contains("gosound")), 160);
		string[] countdown = EngineHost.Events.SkipWhile(e => e != "scene: Line").Where(e => e.EndsWith("sound (one shot)")).ToArray();
		Assert.Equal(new[] { "sound: thirdsound (one shot)", "sound: secondsound (one shot)", "sound: firstsound (one shot)", "sound: gosound (one shot)" }, countdown);
		Run("wait 5");
		Assert.True(Texture("Images/new3"));
		Assert.All(Balls(), b => Assert.Equal(9.2f, b.y1));
		WaitUntil(() => Balls().Any(b => b.y1 < 9f), 200);
		Assert.False(Texture("Images/new3"));

		// Two-thumb mode: one thumb is not enough.
		File.AppendAllText(prefs, "TouchState\t1\n");
		OpenGrid();
		TapLevel(1);
		Run("down 0 " + At(-4.5f, -4.3f), "wait 40");
		Assert.True(Texture("tutorialimages/1") && Texture("Images/left") && Texture("Images/right"));
		Assert.DoesNotContain(EngineHost.Events, e => e.Contains("thirdsound"));
		Run("down 1 " + At(1.5f, -4.3f), "wait 40");
		Assert.Contains("sound: thirdsound (one shot)", EngineHost.Events);
		NoErrors();
	}

	[Fact]
	public void PlayScoresBlastsCombosAndBreaks()
	{
		Prefs(1);
		PlayLevel(1);
		Assert.Equal(new[] { -4.5f, -1.5f, 1.5f }, Balls().Select(b => b.x1).OrderBy(x => x));

		Catch(Pink, Pink);
		Assert.Equal(new Rect(450, 1024, 150, 150), Ball(11).cell);
		// The third pink completes a triple: the score is still 0 at contact and becomes 15 when
		// its blast ends, with combocount 1.
		Sprite third = Hit(Pink);
		Assert.Equal(0, bolt1.score);
		WaitUntil(() => !third.isblastneeded, 30);
		Assert.Equal(15, bolt1.score);
		Assert.Equal(1, bolt1.combocount);
		Assert.Equal(new Rect(0, 1024, 150, 150), Ball(11).cell);
		Assert.Contains(EngineHost.Gui, g => g.Kind == "label" && g.Text == "15");

		// Yellow after Pink changes colour: combocount drops to 0 and the meter to 288. These
		// tests expect 32 off per change, giving 256 after Pink, Yellow, Pink and 32 after nine
		// changes.
		Catch(Pink, Yellow);
		Assert.Equal(0, bolt1.combocount);
		Assert.Equal(new Rect(468, 822, 402, 66), Ball(13).cell);
		Assert.False(Ball(13).hidden);
		Assert.Equal(288f, Meter());

		Catch(Yellow, Yellow);
		// The Yellow above plus these two make the first yellow triple; four more triples give
		// combocount 5.
		for (int combo = 2; combo <= 5; combo++) Catch(Yellow, Yellow, Yellow);
		Assert.Equal(5, bolt1.combocount);
		Assert.Equal(new Rect(750, 1024, 271, 63), Ball(13).cell);
		NoErrors();
	}

	[Fact]
	public void WinningUnlocksTheNextLevelSavesTheHighscoreAndNextPlaysIt()
	{
		Prefs(1, "Highscore\t10");
		PlayLevel(1);
		Catch(Pink, Pink, Pink, Pink, Pink, Pink);
		// Two pink triples: 15 for the first, 30 for the second.
		Assert.Equal(45, bolt1.score);
		WaitUntil(() => Texture("gameover/level-clear"), 40);
		Assert.Equal(new[] { 0, 0, 1 }, PlayerPrefsX.GetIntArray("3rows").Take(3));
		Assert.Equal(45, PlayerPrefs.GetInt("Highscore"));
		Assert.Equal("2", Label(260, 75).Text);
		Assert.Equal("45", Label(260, 205).Text);
		Assert.Equal("45", Label(200, 660).Text);

		TapButton(39);
		Run("wait 2");
		Assert.Equal(2, Count("scene: Line"));
		Assert.Equal(2, bolt1.Level);

		OpenGrid();
		TapLevel(2);
		Assert.Equal("Line", Application.loadedLevelName);
		Assert.Equal(2, bolt1.Level);
		NoErrors();
	}

	[Fact]
	public void WinningLevel50ShowsTheClearScreen()
	{
		Prefs(50);
		PlayLevel(1);
		// Level 1's goal (two pink triples) stands in for level 50's, which would take 100 triples.
		bolt1.Level = 50;
		Catch(Pink, Pink, Pink, Pink, Pink, Pink);
		WaitUntil(() => Texture("gameover/level-clear"), 40);
		NoErrors();
		Assert.Equal(45, PlayerPrefs.GetInt("Highscore"));
		TapButton(18);
		Run("wait 1");
		Assert.Equal("selectionscene", Application.loadedLevelName);
	}

	[Fact]
	public void FailingShowsTheGameOverScreenAndRetryReplaysTheLevel()
	{
		Prefs(1);
		PlayLevel(1);
		Catch(Pink);
		for (int i = 0; i < 4; i++) Catch(Yellow, Pink);
		Catch(Yellow);
		Assert.Equal(32f, Meter());
		Assert.False(Texture("gameover/game-over"));
		Catch(Pink);
		Assert.True(Texture("gameover/game-over"));
		// A failed level asks for a full ad with 202; a cleared level uses 201, as the ads test
		// expects.
		Assert.Contains("ad: getFullAds 202", EngineHost.Events);
		Assert.Equal("0", Label(260, 205).Text);

		TapButton(19);
		Run("wait 2");
		Assert.Equal(2, Count("scene: Line"));
		Assert.Equal(1, bolt1.Level);

		// High voltage ends the level at once.
		Run("up 0", "wait 2");
		Begin();
		bolt1.highvoltageshouldcome = true;
		Catch(Pink, HighVoltage);
		WaitUntil(() => Texture("gameover/game-over"), 2);
		TapButton(18);
		Run("wait 1");
		Assert.Equal("selectionscene", Application.loadedLevelName);
		NoErrors();
	}

	float Meter() { return EngineHost.Gui.Single(g => g.Texture == "blood_bar_3").Rect.width; }

	[Fact]
	public void BallsTakeTheLanesOfFourAndFiveRows()
	{
		Prefs(1);
		foreach (int rows in new[] { 4, 5 })
		{
			OpenGrid(rows);
			TapLevel(1);
			Begin();
			Run("wait 1");
			// The lanes run from -4.5 to 1.5: four rows are 2 apart, five rows 1.5 apart.
			Assert.Equal(rows == 4 ? new[] { -4.5f, -2.5f, -0.5f, 1.5f } : new[] { -4.5f, -3f, -1.5f, 0f, 1.5f }, Balls().Select(b => b.x1).OrderBy(x => x));
			Assert.Equal(rows == 4, Ball(4).hidden);
		}
		NoErrors();
	}

	[Fact]
	public void PerfectBallRefillsTheMeterAndAnEnemyCostsAThumbInTwoThumbMode()
	{
		Prefs(1);
		PlayLevel(1);
		Catch(Pink, Yellow, Pink);
		Assert.Equal(256f, Meter());
		bolt1.powerupsshouldcome = true;
		Catch(Pink, Perfect);
		Assert.Equal(320f, Meter());

		File.AppendAllText(prefs, "TouchState\t1\n");
		PlayLevel(1, true);
		bolt1.enemyshouldcome = true;
		Catch(Pink, Enemy);
		// Finger 0's enemy removes thumb sprite 11 only; thumb 12 stays and the level goes on.
		Assert.True(Ball(11).destroy && Ball(11).hidden);
		Assert.False(Ball(12).hidden);
		Assert.False(bolt1.levelcomfail);

		// Losing thumb 2 instead: after a pause and a new countdown, thumb 2 stays parked off
		// screen and thumb 1 stays in play.
		PlayLevel(1, true);
		bolt1.enemyshouldcome = true;
		Catch(Pink);
		Sprite enemy = Hit(Enemy, 1);
		WaitUntil(() => !enemy.isblastneeded, 30);
		Assert.True(Ball(12).destroy && Ball(12).hidden);
		// Escape and then style 43 resume play; both fingers are lifted so that Begin(true)
		// restarts the countdown with fresh touches.
		Run("key Escape", "wait 1");
		TapButton(43);
		Run("up 0", "up 1", "wait 2");
		Begin(true);
		// The lost thumb 2 stays at y -14, off screen, while thumb 1 returns near -4.3.
		Assert.Equal(-14f, Ball(12).client.transform.position.y);
		Assert.InRange(Ball(11).client.transform.position.y, -4.4f, -4.2f);
		NoErrors();
	}

	[Fact]
	public void BackgroundBallsSwingBothWays()
	{
		Prefs(1);
		OpenGrid();
		TapLevel(1);
		BackgroundBallsKeepSwinging();
		NoErrors();
	}

	[Fact]
	public void EscapeDuringPlayAsksWhetherToLeave()
	{
		Prefs(2);
		PlayLevel(2);
		Run("key Escape", "wait 1");
		Assert.True(Texture("Images/q2"));
		// Heights are recorded while the q2 question shows; five frames later they must be
		// unchanged.
		float[] held = Balls().Select(b => b.y1).ToArray();
		Run("wait 5");
		Assert.Equal(held, Balls().Select(b => b.y1));

		TapButton(43);
		Run("wait 1");
		Assert.False(Texture("Images/q2"));
		Assert.True(Texture("Images/centre"));
		Run("up 0", "wait 2");
		Begin();
		Assert.NotEqual(held, Balls().Select(b => b.y1));

		Run("key Escape", "wait 1");
		TapButton(42);
		Run("wait 1");
		Assert.Equal("selectionscene", Application.loadedLevelName);
		NoErrors();
	}

	[Fact]
	public void LiftingEveryFingerPausesAndThePauseButtonsWork()
	{
		Prefs(2);
		PlayLevel(2);
		// After every finger is lifted, the pause box is absent at 8 frames and present by 13,
		// with time stopped.
		Run("up 0", "wait 8");
		Assert.False(Texture("Images/pause-box"));
		Run("wait 5");
		Assert.True(Texture("Images/pause-box"));
		Assert.Equal(0f, Time.timeScale);

		// The pause buttons: 20 resumes, 21 restarts Line, 22 goes to the grid.
		TapButton(20);
		Run("wait 1");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Texture("Images/centre"));
		Begin();
		Run("up 0", "wait 13");
		TapButton(21);
		Run("wait 1");
		Assert.Equal(2, Count("scene: Line"));

		Begin();
		Run("up 0", "wait 13");
		TapButton(22);
		Run("wait 1");
		Assert.Equal("selectionscene", Application.loadedLevelName);
		NoErrors();
	}

	[Fact]
	public void AdsShowABannerInPlayAFullAdAtTheEndAndHideTheBannerOnLeaving()
	{
		Prefs(1);
		PlayLevel(1);
		bolt1.highvoltageshouldcome = true;
		Catch(Pink, HighVoltage);
		Run("up 0", "wait 1");
		TapButton(17);
		Run("wait 1");
		Assert.Equal("Mainmenu", Application.loadedLevelName);

		GridFromMenu();
		TapLevel(1);
		Begin();
		Catch(Pink, Pink, Pink, Pink, Pink, Pink);
		WaitUntil(() => Texture("gameover/level-clear"), 40);
		TapButton(17);
		Run("wait 1");
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		// Reads the command output rather than EngineHost.Events. Each round expects a banner in
		// play, a full ad at the end and the banner hidden on leaving.
		string[] ads = output.ToString().Split('\n').Where(l => l.StartsWith("ad: ")).Select(l => l.Trim()).ToArray();
		Assert.Equal(new[] { "ad: showBannerAdmob", "ad: getFullAds 202", "ad: hideBannerAdmob", "ad: showBannerAdmob", "ad: getFullAds 201", "ad: hideBannerAdmob" }, ads);
		NoErrors();
	}
}
