using UnityEngine;

/// <summary>
/// Holds the sprites of one atlas, in the order they were added, with what a renderer would draw
/// for each: client position plus offset, world size, atlas cell, colour and hidden.
/// </summary>
public class SpriteManager : MonoBehaviour
{
	public Sprite[] sprites;
	
	/// <summary>
	/// Adds a sprite of world size width by height on client, showing the atlas pixel rect
	/// (leftPixelX, bottomPixelY, pixelWidth, pixelHeight). It starts shown, white and opaque,
	/// with x1 and y1 taken from the client's position. Works before Awake.
	/// </summary>
	public Sprite AddSprite(GameObject client, float width, float height, float leftPixelX, float bottomPixelY, float pixelWidth, float pixelHeight, Vector3 offset, bool billboarded)
	{
		Sprite s = new Sprite();
		s.client = client;
		s.width = width;
		s.height = height;
		s.cell = new Rect(leftPixelX, bottomPixelY, pixelWidth, pixelHeight);
		s.offset = offset;
		s.color = new Color(1f, 1f, 1f, 1f);
		s.hidden = false;
		s.x1 = client.transform.position.x;
		s.y1 = client.transform.position.y;
		
		int n = sprites == null ? 0 : sprites.Length;
		System.Array.Resize(ref sprites, n + 1);
		sprites[n] = s;
		return s;
	}
}
