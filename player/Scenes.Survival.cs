using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// "Line 2", survival: quickplay with the shared gameplay objects; its spriteMan3 is the same
	/// SpriteManager as spriteMan, since several quickplay lines read thumbs and balls through it.
	/// </summary>
	static partial void BuildLine2()
	{
		quickplay game = Gameplay<quickplay>("quickplay");
		game.spriteMan3 = game.spriteMan;
	}
}
