using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// The scene table: for each scene, the objects and Inspector values the scripts need. The first
/// scene, the launcher, is never loaded by name.
/// </summary>
public static partial class Scenes
{
	public const string Launcher = "launcher";

	public static void Build(string name)
	{
		switch (name)
		{
			case Launcher: BuildLauncher(); break;
			case "Mainmenu": BuildMainmenu(); break;
			default: throw new ArgumentException("no scene " + name);
		}
	}

	static void BuildLauncher()
	{
		GameObject engine = new GameObject("Engine");
		engine.AddComponent<ONETOUCHTOPCLASS>();
		engine.AddComponent<JalvonixAdsENGINE>();
		GameObject sound = new GameObject("Sound");
		sound.AddComponent<AudioSource>();
		SoundController controller = sound.AddComponent<SoundController>();
		foreach (FieldInfo field in typeof(SoundController).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(controller, new AudioClip { name = field.Name, length = field.Name.StartsWith("MenuSound") ? 4f : 1f });
	}

	static void BuildMainmenu()
	{
		GameObject menu = new GameObject("Mainmenu");
		menu.AddComponent<mainmenujay>().menuSkin = new GUISkin(48) { name = "MenuSkin" };
		menu.AddComponent<BlankPage>().enabled = false;
		menu.AddComponent<TestingModule>().enabled = false;
	}
}
