/*
 * Checks the launcher: the ad flags written to the prefs file are deleted, the main menu loads
 * with its bg texture and buttons 0, 34, 35, 5 and 3, and no script throws.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

public class LauncherTests : Game
{
	[Fact]
	public void LauncherClearsAdFlagsAndOpensTheMainMenu()
	{
		string[] flags = { "initMOPUBBANNER", "initMOPUBFULL", "initABMOBFULL", "initABMOBNative", "initABMOBBANNER" };
		File.WriteAllLines(prefs, flags.Select(k => k + "\t1"));
		Start("wait 5");

		Assert.Equal("Mainmenu", Application.loadedLevelName);
		Assert.All(flags, k => Assert.False(PlayerPrefs.HasKey(k)));
		Assert.Contains(EngineHost.Gui, g => g.Kind == "texture" && g.Texture == "Images/bg");
		foreach (int style in new[] { 0, 34, 35, 5, 3 }) Assert.NotNull(Find("button", style));
		NoErrors();
	}
}
