using UnityEngine;

/// <summary>
/// One quad owned by a SpriteManager. It follows its client GameObject and shows one cell of the
/// manager's atlas. The falling balls also keep their lane, speed and blast state here.
/// </summary>
public class Sprite
{
	public static bool[] freeposition = new bool[] { true, true, true, true, true };
	public static float[] storeposition;
	
	public GameObject client;
	public Vector3 offset;
	public float width, height;
	public Rect cell;
	public Color color;
	public bool hidden;
	
	public byte colorvalue;
	public byte tag;
	public int positionvalue;
	public int j;
	public float velocity;
	public float x1, y1;
	public bool isblastneeded;
	public bool blastanimationcomplete;
	public bool hold;
	public bool destroy;
	public bool megavalue;
	public bool going;
	public bool ball1value;
	
	private int boltframe;
	
	/// <summary>
	/// Where the quad is drawn: the client's position plus the offset.
	/// </summary>
	public Vector3 position
	{
		get
		{
			Vector3 p = client.transform.position;
			return new Vector3(p.x + offset.x, p.y + offset.y, p.z + offset.z);
		}
	}
	
	/// <summary>
	/// Sets the world size of the quad. The client's collider is not changed.
	/// </summary>
	public void SetSizeXY(float width, float height)
	{
		this.width = width;
		this.height = height;
	}
	
	/// <summary>
	/// Sets the colour of the whole quad, alpha included.
	/// </summary>
	public void SetColor(Color c)
	{
		color = c;
	}
	
	/// <summary>
	/// Shows thumb cell index of the 150 by 150 band at y 1024: 0 neutral, 1 blue, 2 green, 3 pink,
	/// 4 yellow.
	/// </summary>
	public void thumbanimation(int index)
	{
		cell = new Rect(150 * index, 1024, 150, 150);
	}
	
	/// <summary>
	/// Shows the banner cell at the given pixel position and size. The world size stays as it is.
	/// </summary>
	public void starsanimation(Vector2 position, Vector2 dimension)
	{
		cell = new Rect(position.x, position.y, dimension.x, dimension.y);
	}
	
	/// <summary>
	/// Shows the next frame of a falling ball's loop, one frame a call, wrapping at the end. The
	/// loop has its own counter, so j stays at 0 for the blast.
	/// </summary>
	public void boltanimation(Vector2[] positions)
	{
		boltframe = boltframe % positions.Length;
		cell = new Rect(positions[boltframe].x, positions[boltframe].y, cell.width, cell.height);
		boltframe++;
	}
	
	/// <summary>
	/// Shows blast frame j and advances j, one frame a call. Once the last frame has been shown
	/// blastanimationcomplete is set; later calls change nothing.
	/// </summary>
	public void playcustomanimation(Vector2[] positions)
	{
		if(j < positions.Length)
		{
			cell = new Rect(positions[j].x, positions[j].y, cell.width, cell.height);
			j++;
		}
		if(j >= positions.Length)
		{
			blastanimationcomplete = true;
		}
	}
	
	/// <summary>
	/// Claims a random free lane among the first rows entries of storeposition and puts the ball's
	/// x on it. The previous lane is not freed here; callers and the bottom recycle do that. If no
	/// lane is free, any of the rows lanes is taken.
	/// </summary>
	public void findfreeposition(int rows)
	{
		int free = 0;
		for(int k = 0; k < rows; k++)
		{
			if(freeposition[k])
			{
				free++;
			}
		}
		int lane = 0;
		if(free == 0)
		{
			lane = UnityEngine.Random.Range(0, rows);
		}
		else
		{
			int pick = UnityEngine.Random.Range(0, free);
			for(int k = 0; k < rows; k++)
			{
				if(freeposition[k])
				{
					if(pick == 0)
					{
						lane = k;
						break;
					}
					pick--;
				}
			}
		}
		positionvalue = lane;
		freeposition[lane] = false;
		x1 = storeposition[lane];
	}
	
	/// <summary>
	/// Drops the ball by velocity and moves the client to (x1, y1). A ball below y -11 goes back
	/// to y 9.2 with its lane freed, ready for updatedata to respawn it; nothing is scored.
	/// </summary>
	public void moveball1position(int index)
	{
		going = true;
		y1 -= velocity;
		if(y1 < -11f)
		{
			freeposition[positionvalue] = true;
			y1 = 9.2f;
			going = false;
			ball1value = false;
		}
		client.transform.position = new Vector3(x1, y1, client.transform.position.z);
	}
	
	/// <summary>
	/// Power-ups fall like normal balls.
	/// </summary>
	public void movepowerball1position(int index)
	{
		moveball1position(index);
	}
	
	/// <summary>
	/// Tutorial balls fall like normal balls.
	/// </summary>
	public void movetutoball1position(int index)
	{
		moveball1position(index);
	}
	
	/// <summary>
	/// High-voltage and enemy balls fall like normal balls in their own lane; the warning line
	/// other is hidden when the ball is recycled at the bottom.
	/// </summary>
	public void movehighvoltageballposition(Sprite other)
	{
		moveball1position(0);
		if(!going)
		{
			other.hidden = true;
		}
	}
	
	/// <summary>
	/// Tutorial version of movehighvoltageballposition; self is the ball that falls.
	/// </summary>
	public void tutomovehighvoltageballposition(Sprite self, Sprite other)
	{
		self.movehighvoltageballposition(other);
	}
}
