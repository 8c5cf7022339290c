/*
 * Trigger handler on a thumb object. While quickplay.stopcollision is not set, a bolt, power-up or
 * enemy entering the thumb gets its sprite slot marked for blasting and enlarged to 5, and the
 * music and sound flags are set. givetag records which thumb made the hit.
 */
using UnityEngine;
using System.Collections.Generic;

public class collisiondetection : MonoBehaviour
{
	//game logic variables
	public SpriteManager spriteMan;
	public SpriteManager spriteMan3;
	public SpriteManager spriteMan4;
	private static Dictionary<string, int> bx;
	private bool cutthesizeofthumb;
	float sizereduce = 3;
	bolt1 bolt1script;
	
	void Start () 
	{
		
	}
	
	void Update () 
	{
		
	}

	void OnTriggerEnter (Collider collision)
	{
		if(quickplay.stopcollision != true)
		{
				
			switch(collision.gameObject.tag)
			{
			case "select":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				
				spriteMan.sprites[6].isblastneeded = true;
				givetag(spriteMan.sprites[6]);
				spriteMan.sprites[6].SetSizeXY(5f, 5f);
				break;
			case "select1":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				spriteMan.sprites[7].isblastneeded = true;
				givetag(spriteMan.sprites[7]);
				spriteMan.sprites[7].SetSizeXY(5f, 5f);
				break;
			case "select2":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				spriteMan.sprites[8].isblastneeded = true;
				givetag(spriteMan.sprites[8]);
				spriteMan.sprites[8].SetSizeXY(5f, 5f);
				break;
			case "select3":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				spriteMan.sprites[9].isblastneeded = true;
				givetag(spriteMan.sprites[9]);
				spriteMan.sprites[9].SetSizeXY(5f, 5f);
				break;
			case "select4":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				spriteMan.sprites[10].isblastneeded = true;
				givetag(spriteMan.sprites[10]);
				spriteMan.sprites[10].SetSizeXY(5f, 5f);
				break;
			// Power-ups always target slot 6 and skip givetag, so that sprite's tag value is left
			// as it was.
			case "powerups":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				spriteMan.sprites[6].isblastneeded = true;
				spriteMan.sprites[6].SetSizeXY(5f, 5f);
				break;
			case "enemybolt":
				mainmenujay.musicseen1 = 10;
				SoundController.SoundChange = false;
				spriteMan.sprites[6].isblastneeded = true;
				givetag(spriteMan.sprites[6]);
				spriteMan.sprites[6].SetSizeXY(5f, 5f);
				break;
			}
		}
	}
	
	void givetag(Sprite s)
	{
		// This is the tag of this collisiondetection object, not of the collider. thumb1 gives 0,
		// thumb2 gives 1, and any other tag leaves s.tag unchanged.
		if(tag == "thumb1")
		{
			s.tag = 0;
		}
		else if(tag == "thumb2")
		{
			s.tag = 1;
		}
	}
}
