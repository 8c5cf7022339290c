using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using Xunit;

public class TutorialTests : Game
{
	/// <summary>What was on screen while one banner was up.</summary>
	class Banner
	{
		public string Texture, Score;
		public float Meter;
		public List<int> Hits = new List<int>();
	}

	/// <summary>
	/// Plays "tu" for at most the given frames, finger 1 going onto the lowest ball on its way
	/// down. Stops when another scene loads, or once the banner stopAt shows.
	/// Returns each banner in turn with the score and meter width when it came up and the colours
	/// of the balls hit under it.
	/// </summary>
	List<Banner> Play(int frames, string stopAt = null)
	{
		List<Banner> banners = new List<Banner>();
		bool[] blasting = new bool[9];
		bool down = false;
		for (int f = 0; f < frames && Application.loadedLevelName == "tu"; f++)
		{
			Sprite[] sprites = ((SpriteManager)GameObject.Find("SpriteManager").GetComponent("SpriteManager")).sprites;
			Sprite ball = sprites.Skip(6).Take(3).Where(s => s.colorvalue <= 4 && s.y1 < 6f && !s.isblastneeded).OrderBy(s => s.y1).FirstOrDefault();
			if (ball != null)
			{
				Run(string.Format(CultureInfo.InvariantCulture, "{0} 1 {1} {2}", down ? "move" : "down", 240f + (ball.x1 + 1.5f) / 0.02125f, 400f + (ball.y1 + 0.25f) / 0.02125f));
				down = true;
			}
			Run("wait 1");
			if (Application.loadedLevelName != "tu") break;
			GuiRecord banner = EngineHost.Gui.FirstOrDefault(g => g.Texture != null && g.Texture.StartsWith("tutorialimages/"));
			if (banner != null && (banners.Count == 0 || banners.Last().Texture != banner.Texture))
				banners.Add(new Banner
				{
					Texture = banner.Texture,
					Score = EngineHost.Gui.First(g => g.Kind == "label" && g.Rect.x >= 200).Text,
					Meter = EngineHost.Gui.First(g => g.Texture == "blood_bar_3").Rect.width
				});
			for (int i = 6; i < 9; i++)
			{
				if (sprites[i].isblastneeded && !blasting[i]) banners.Last().Hits.Add(sprites[i].colorvalue);
				blasting[i] = sprites[i].isblastneeded;
			}
			if (banners.Count > 0 && banners.Last().Texture == stopAt) break;
		}
		return banners;
	}

	[Fact]
	public void StepsAdvanceAsTheBallsAreHitAndTheMenuTutorialEndsInTheMenu()
	{
		Start("wait 5");
		TapButton(34);
		Run("wait 35");
		Assert.Equal("tu", Application.loadedLevelName);

		List<Banner> banners = Play(400);

		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.Equal(new[] { "tutorialimages/2", "tutorialimages/3", "tutorialimages/4", "tutorialimages/new2", "tutorialimages/5" }, banners.Select(b => b.Texture));
		Assert.Equal(new[] { "2", "2 2", "2 2 2", "2 2 4", "" }, banners.Select(b => string.Join(" ", b.Hits.OrderBy(c => c))));
		// Every lane's clears count, the first ball's too: the third pink (15) shows when banner 4
		// comes up and the sixth (2 x 15 more) when new2 does; the pink and yellow of new2 cost a
		// tenth of the 320 px meter, as the last frame shows.
		Assert.Equal(new[] { "0", "0", "15", "45", "45" }, banners.Select(b => b.Score));
		Assert.Equal(new[] { 320f, 320f, 320f, 320f, 288f }, banners.Select(b => b.Meter));
		NoErrors();
	}

	[Fact]
	public void TheTutorialOfAFirstLevelEndsInLineAndOfAFirstSurvivalInLine2()
	{
		Start("wait 5");
		foreach ((int tutscreen, byte rows, string scene) in new[] { (2, (byte)3, "Line"), (3, (byte)0, "Line 2") })
		{
			// As Zen and 3 rows (level grid) or the Survival button leave them before "tu" loads.
			mainmenujay.tutscreen = tutscreen;
			mainmenujay.rowsno = rows;
			Application.LoadLevel("tu");
			Run("wait 1");
			Assert.Equal("tu", Application.loadedLevelName);

			Assert.Equal("tutorialimages/5", Play(400).Last().Texture);
			Assert.Equal(scene, Application.loadedLevelName);
		}
		NoErrors();
	}

	[Fact]
	public void StepFiveSendsAHighVoltageAndAnEnemyBallThatTheNextTutorialDoesNotStartWith()
	{
		Start("wait 5");
		// As the level grid leaves it when it was reached again through its back button.
		mainmenujay.tutscreen = 0;
		Application.LoadLevel("tu");
		Run("wait 1");
		Assert.Equal("tutorialimages/5", Play(400, "tutorialimages/5").Last().Texture);
		Run("up 1", "wait 10");

		Sprite[] sprites = ((SpriteManager)GameObject.Find("SpriteManager").GetComponent("SpriteManager")).sprites;
		Assert.Equal(new byte[] { 14, 15 }, sprites.Skip(6).Take(2).Select(s => s.colorvalue));
		Assert.All(sprites.Skip(6).Take(2), s => Assert.InRange(s.y1, 0f, 8f));

		Run("key Escape", "wait 5");
		TapButton(34);
		Run("wait 35");
		sprites = ((SpriteManager)GameObject.Find("SpriteManager").GetComponent("SpriteManager")).sprites;
		Assert.Equal(new byte[] { 2, 23, 23 }, sprites.Skip(6).Take(3).Select(s => s.colorvalue));
		NoErrors();
	}

	[Fact]
	public void EscapeLeavesForTheMainMenuMidTutorial()
	{
		Start("wait 5");
		TapButton(34);
		Run("wait 35");
		Assert.Equal("tutorialimages/4", Play(400, "tutorialimages/4").Last().Texture);

		Run("key Escape", "wait 2");

		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.NotNull(Find("button", 34));
	}
}
