/*
 * Turns a scene name into that scene's objects. Program.Start hands Build to
 * EngineHost.SceneBuilder, and EngineHost.LoadScene calls it while Awake is held back, so every
 * component is wired before any Awake runs. The launcher sets up the ad and sound objects. The
 * three gameplay scenes share Gameplay<T>, which makes the camera, sprite managers and inactive
 * prefabs and writes them into the controller's public fields by name.
 */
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
			case "selectionscene": BuildSelectionscene(); break;
			case "Line": BuildLine(); break;
			case "Line 2": BuildLine2(); break;
			case "tu": BuildTutorial(); break;
			// A name with no case throws out of EngineHost.LoadScene, so a bad pending scene name
			// stops the run at the next Step.
			default: throw new ArgumentException("no scene " + name);
		}
	}

	static partial void BuildSelectionscene();
	static partial void BuildLine();
	static partial void BuildLine2();
	static partial void BuildTutorial();

	static void BuildLauncher()
	{
		GameObject engine = new GameObject("Engine");
		engine.AddComponent<ONETOUCHTOPCLASS>();
		engine.AddComponent<JalvonixAdsENGINE>();
		GameObject sound = new GameObject("Sound");
		sound.AddComponent<AudioSource>();
		SoundController controller = sound.AddComponent<SoundController>();
		// Every public AudioClip field gets a clip named after that field. Clips starting with
		// MenuSound last 4 seconds and the rest last 1, which AudioSource.isPlaying compares with
		// realTime: at 30 frames a second, a 1 second clip plays for 30 Steps.
		foreach (FieldInfo field in typeof(SoundController).GetFields(BindingFlags.Public | BindingFlags.Instance))
			if (field.FieldType == typeof(AudioClip))
				field.SetValue(controller, new AudioClip { name = field.Name, length = field.Name.StartsWith("MenuSound") ? 4f : 1f });
	}

	static void BuildMainmenu()
	{
		GameObject menu = new GameObject("Mainmenu");
		menu.AddComponent<mainmenujay>().menuSkin = new GUISkin(48) { name = "MenuSkin" };
		BlankPage blankPage = menu.AddComponent<BlankPage>();
		blankPage.Splash = new Texture { name = "Splash" };
		// Disabled, BlankPage still gets Awake but no Start, Update or OnGUI until it is enabled,
		// because EngineHost sends those only to enabled behaviours.
		blankPage.enabled = false;
		menu.AddComponent<TestingModule>().enabled = false;
	}

	/// <summary>
	/// The camera and the game controller T (bolt1, quickplay or tutorialscript) with the Inspector
	/// values the three share, set by field name: SpriteManagers, prefabs, marker materials, blast
	/// and menuSkin (44 custom styles). canPrefab carries collisiondetection pointing at spriteMan.
	/// </summary>
	static T Gameplay<T>(string name) where T : MonoBehaviour, new()
	{
		GameObject camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(-1.5f, -0.25f, -10f);
		camera.AddComponent<Camera>().orthographicSize = 8.5f;
		SpriteManager spriteMan = new GameObject("SpriteManager").AddComponent<SpriteManager>();
		// Built with inScene false, the prefabs stay out of EngineHost's object list, so they get
		// no messages and no trigger contacts until Instantiate adds a clone.
		GameObject ballPrefab = new GameObject("ballPrefab", false);
		ballPrefab.AddComponent<BoxCollider>();
		GameObject canPrefab = new GameObject("canPrefab", false);
		// Instantiate copies components member by member, so every clone's collisiondetection
		// points at this same spriteMan.
		canPrefab.AddComponent<collisiondetection>().spriteMan = spriteMan;
		GameObject planeforstarterseen = new GameObject("planeforstarterseen", false);
		planeforstarterseen.AddComponent<Renderer>().material = new Material { name = "plane" };
		T game = new GameObject(name).AddComponent<T>();
		Inspector(game, "spriteMan", spriteMan);
		Inspector(game, "BgspriteManager", new GameObject("BgSpriteManager").AddComponent<SpriteManager>());
		Inspector(game, "ballPrefab", ballPrefab);
		Inspector(game, "canPrefab", canPrefab);
		Inspector(game, "backbgprefab", new GameObject("backbgprefab", false));
		Inspector(game, "planeforstarterseen", planeforstarterseen);
		Inspector(game, "blast", new GameObject("blast", false));
		foreach (string marker in new[] { "one", "two", "three", "go" }) Inspector(game, marker, new Material { name = marker });
		Inspector(game, "menuSkin", new GUISkin(44) { name = "MenuSkin" });
		return game;
	}

	static void Inspector(object component, string field, object value)
	{
		// Only public fields are found; a name the controller lacks is skipped, so T need not
		// declare all of them.
		FieldInfo f = component.GetType().GetField(field);
		if (f != null) f.SetValue(component, value);
	}
}
