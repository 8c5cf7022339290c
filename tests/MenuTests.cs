/*
 * Drives the main menu scene with scripted frames, taps and keys, then checks what it leads to:
 * buttons sliding on and off screen, the next scene, stored prefs, statics, and reported sounds
 * and URLs. Buttons are found by style number. The helpers wait for slides to finish before
 * pressing. Every test calls Start first. The constructor resets statics that survive between
 * tests in one process.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : Game
{
	public MenuTests()
	{
		// The statics a fresh process starts from, which earlier tests may have changed.
		SoundController.SoundChange = false;
		mainmenujay.isZen = false;
		mainmenujay.singletouchdetection = 0;
	}

	/// <summary>
	/// A button counts as shown only when its whole rect lies inside the screen, and a null record
	/// counts as off screen, so a button that slid away fails just like one never drawn.
	/// </summary>
	static bool OnScreen(GuiRecord b)
	{
		return b != null && b.Rect.x >= 0f && b.Rect.x + b.Rect.width <= Screen.width && b.Rect.y >= 0f && b.Rect.y + b.Rect.height <= Screen.height;
	}

	/// <summary>Lets the menu's slide run (up to 60 frames) until the button with this style is on screen.</summary>
	bool Shows(int style)
	{
		// Polls one frame at a time; after 60 frames off screen Shows returns false, and Press
		// then fails with the style in its message.
		for (int i = 0; i < 60 && !OnScreen(Find("button", style)); i++) Run("wait 1");
		return OnScreen(Find("button", style));
	}

	/// <summary>Taps the button once it is on screen and runs one more frame, which draws the result.</summary>
	void Press(int style)
	{
		Assert.True(Shows(style), "button " + style + " is not on screen");
		TapButton(style);
		Run("wait 1");
	}

	/// <summary>Runs frames until the menu hands over to another scene (at most 60) and names that scene.</summary>
	string NextScene()
	{
		// Still returns "Mainmenu" if nothing loads within 60 frames, so the caller's equality
		// check shows the stuck scene.
		for (int i = 0; i < 60 && Application.loadedLevelName == "Mainmenu"; i++) Run("wait 1");
		return Application.loadedLevelName;
	}

	[Fact]
	public void PlayZenAndRowsOpenTheLevelGridAndBackStepsOneScreenAtATime()
	{
		Start("wait 5");
		Press(3);
		// Style 3 opens a screen holding 7 and 6, 7 opens rows 11 to 13, and both 8 and Escape
		// step back exactly one screen.
		Assert.True(Shows(7) && Shows(6));
		Press(7);
		Assert.True(Shows(11) && Shows(12) && Shows(13));
		Press(8);
		Assert.True(Shows(7));
		Assert.False(OnScreen(Find("button", 11)));
		Press(7);
		Assert.True(Shows(11));
		Run("key Escape", "wait 1");
		Assert.True(Shows(7));
		Assert.False(OnScreen(Find("button", 11)));
		Press(8);
		Assert.True(Shows(3));
		Assert.False(OnScreen(Find("button", 7)));
		Press(3);
		Assert.True(Shows(7));
		Run("key Escape", "wait 1");
		Assert.True(Shows(3));
		Assert.False(OnScreen(Find("button", 7)));
		// Escape on an inner screen only stepped back, so the exit prompt's button 42 was never
		// drawn.
		Assert.Null(Find("button", 42));
		NoErrors();

		// Incremented after each compare, so style 11 expects 3 rows, 12 expects 4 and 13 expects
		// 5.
		byte rows = 3;
		foreach (int style in new[] { 11, 12, 13 })
		{
			Start("wait 5");
			Press(3);
			Press(7);
			Press(style);
			Assert.Equal(rows++, mainmenujay.rowsno);
			// The tap does not switch scenes at once; the handover takes further frames.
			Assert.Equal("Mainmenu", Application.loadedLevelName);
			Assert.Equal("selectionscene", NextScene());
			NoErrors();
		}
	}

	[Fact]
	public void SurvivalRunsTheTutorialTheFirstTimeAndThenTheSurvivalGame()
	{
		Start("wait 5");
		Press(3);
		Press(6);
		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.Equal("tu", NextScene());
		Assert.True(PlayerPrefs.HasKey("firstsurvivallaunch"));
		NoErrors();

		Start("wait 5");
		Press(3);
		Press(6);
		// Prefs outlive the restart, so the key set by the first run sends the second straight to
		// survival.
		Assert.Equal("Line 2", NextScene());
		NoErrors();
	}

	[Fact]
	public void TutorialButtonLoadsTheTutorialAtScreenOne()
	{
		Start("wait 5");
		Press(34);
		Assert.Equal("tu", NextScene());
		Assert.Equal(1, mainmenujay.tutscreen);
		NoErrors();
	}

	[Fact]
	public void SettingsAreStoredAndShownAgainOnTheNextStart()
	{
		Start("wait 5");
		Press(5);
		Press(23);
		Press(25);
		Press(28);
		Assert.Equal(0, PlayerPrefs.GetInt("SoundPrefab"));
		Assert.Equal(0, PlayerPrefs.GetInt("SfxPrefab"));
		Assert.Equal(1, PlayerPrefs.GetInt("TouchState"));

		// This static outlives Start, so it goes back to its fresh-process value before the menu
		// starts again.
		mainmenujay.singletouchdetection = 0;
		Start("wait 5");
		Press(5);
		// Each toggle pair draws only the button for its stored state, so the pressed ones are
		// swapped for their partners.
		foreach (int shown in new[] { 24, 26, 27, 30 }) Assert.NotNull(Find("button", shown));
		foreach (int hidden in new[] { 23, 25, 28, 29 }) Assert.Null(Find("button", hidden));
		NoErrors();
	}

	[Fact]
	public void MusicScreenPlaysTheChosenTrackLooping()
	{
		Start("wait 5");
		Press(35);
		AudioSource source = GameObject.Find("Sound").GetComponent("SoundController").audio;
		string[] clips = { "MenuSound", "MenuSound1", "MenuSound2", "MenuSound3" };
		for (int k = 0; k < 4; k++)
		{
			// Track rows share styles 40 and 41, so the k-th row from the top is found by y and
			// tapped at its centre rather than by style.
			GuiRecord row = EngineHost.Gui.Where(g => g.Kind == "button" && (g.Style == 40 || g.Style == 41)).OrderBy(g => g.Rect.y).ElementAt(k);
			Assert.Equal(40, row.Style);
			Run("tap " + (row.Rect.x + row.Rect.width / 2) + " " + (row.Rect.y + row.Rect.height / 2), "wait 2");
			Assert.Equal(clips[k], source.clip.name);
			Assert.True(source.loop && source.isPlaying);
			Assert.EndsWith("sound: " + clips[k], output.ToString().TrimEnd());
		}
		NoErrors();
	}

	[Fact]
	public void AboutOpensTheStudioAndDeveloperPages()
	{
		Start("wait 5");
		Press(0);
		Press(33);
		Press(32);
		Assert.Contains(EngineHost.Gui, g => g.Kind == "texture" && g.Texture == "Images/about-us");
		Press(-1);
		string text = output.ToString();
		Assert.Contains("url: https://play.google.com/store/apps/dev?id=DEVELOPER_ID", text);
		Assert.Contains("url: http://www.studio.example", text);
		NoErrors();
	}

	[Fact]
	public void EscapeAsksBeforeExitAndYesShowsTheSplashAndQuits()
	{
		Start("wait 5", "key Escape", "wait 1");
		Press(43);
		Assert.Null(Find("button", 42));
		Run("key Escape", "wait 1");
		Press(42);
		Run("wait 60");
		Assert.True(EngineHost.Quit);
		Assert.Equal("quit", EngineHost.Events.Last());
		GameObject menu = GameObject.Find("Mainmenu");
		Assert.False(((Behaviour)menu.GetComponent("mainmenujay")).enabled);
		Assert.True(((Behaviour)menu.GetComponent("BlankPage")).enabled);
		Assert.Contains(EngineHost.Gui, g => g.Kind == "texture" && g.Texture == "Splash");
		NoErrors();
	}

	[Fact]
	public void EachMenuTapPlaysTheNextButtonSound()
	{
		Start("wait 5");
		Press(3);
		Press(7);
		Press(8);
		Press(7);
		// Button sounds cycle through three clips, and the fourth tap wraps back to the first,
		// again played one shot.
		Assert.Equal(new[] { "sound: ButtonSound1 (one shot)", "sound: ButtonSound2", "sound: ButtonSound3", "sound: ButtonSound1 (one shot)" }, EngineHost.Events.Where(e => e.StartsWith("sound: ")));
		NoErrors();
	}
}
