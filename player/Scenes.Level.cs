using UnityEngine;

/// <summary>
/// Level mode: the level grid ("selectionscene") and the level itself ("Line"). The persistent
/// "Engine" from the launcher serves bolt1's ad calls.
/// </summary>
public static partial class Scenes
{
	static partial void BuildSelectionscene()
	{
		new GameObject("selectionscene").AddComponent<selectionscript>().menuskin = new GUISkin(38) { name = "menuskin" };
	}

	static partial void BuildLine()
	{
		Gameplay<bolt1>("bolt1");
	}
}
