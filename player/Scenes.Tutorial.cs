using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// "tu": the tutorial controller with the shared gameplay objects (camera, SpriteManager,
	/// prefabs, countdown materials, menuSkin for the pause screen).
	/// </summary>
	static partial void BuildTutorial()
	{
		Gameplay<tutorialscript>("tutorialscript");
	}
}
