/*
 * Part of bolt1 that runs one level's progress. refreshlevel resets per-level state.
 * checkresolution picks fonts by screen height. managewaveandrows advances a wave every 141 frames
 * in which no bolt is on hold, sets spawn flags for the new wave and calls managewave. Each frame,
 * checkifblastandfindmovement either plays a bolt's blast or animates and moves it by colour, and
 * blastcontrolsystem sends bolts whose blast has finished back to the top. manageupdate runs
 * updatedata; when every row is held, it slides updatex to 0 and then loads the 4- or 5-row data.
 * All of these share the bolt sprites at slots 6 to 6+rows-1 and the five Sprite.freeposition
 * flags.
 */
using UnityEngine;

public partial class bolt1 : MonoBehaviour
{
	void refreshlevel()
	{
		// Marks all five shared position slots free again; blastcontrolsystem frees a slot the
		// same way when its bolt finishes blasting.
		for(byte i = 0; i < 5; i++)
		{
			Sprite.freeposition[i] = true;
		}	
		levelcompletescript = false;
		levefailscript = false;
		
		wave = 0;
		wavecounter = 0;
		alphavalue = 1;
		alphavalue1 = 1;
		blueanimationcounter = 0;
		greenanimationcounter = 0;
		yellowanimationcounter = 0;
		
		doublecolor1value = false;
		doublecolor2value = false;
		doublecolor3value = false;
		doublecolor4value = false;
		doublecolor5value = false;
		
		perfecttouchshouldcome = false;
		thumb1doublecolor1value = false;
		thumb1doublecolor2value = false;
		thumb1doublecolor3value = false;
		thumb1doublecolor4value = false;
		thumb1doublecolor5value = false;
		
		thumb2doublecolor1value = false;
		thumb2doublecolor2value = false;
		thumb2doublecolor3value = false;
		thumb2doublecolor4value = false;
		thumb2doublecolor5value = false;
		
		pinkanimationcounter = 0;
		
		alphacounter = 0;
		alphacounter1 = 0;
		
		managewaveboolean = true;
		round = false;
		
		// Starts updatex one screen width off to the left; manageupdate slides it to 0 during a
		// full hold and then puts it back to this value.
		updatex = -Screen.width;
		size = 200f;
		startseen = true;
		
		xrot = 90f;
		yrot = 180f;
		xrotTarget = -90;
		yrotTarget = 0;
		alpha = 0.686f;
		
		// Built from xrot and yrot, so it must come after those two are set.
		rot = Quaternion.Euler(xrot, yrot, 0);
		placeyourthumbx = -Screen.width;
		// Sets the time scale back to normal speed so a changed scale does not carry into the new
		// level.
		Time.timeScale = 1;
		

		
		backgroundblueanimation = false;
		backgroundgreenanimation = false;
		backgroundpinkanimation = false;
		backgroundpurpleanimation = false;
		backgroundyellowanimation = false;
		
		bonustouch = false;
		megatouch = false;
		
		thumb1blueanimationcounter = 0;
		thumb1greenanimationcounter = 0;
		thumb1yellowanimationcounter = 0;
		thumb1purpleanimationcounter = 0;
		thumb1pinkanimationcounter = 0;
		thumb2blueanimationcounter = 0;
		thumb2greenanimationcounter = 0;
		thumb2yellowanimationcounter = 0;
		thumb2purpleanimationcounter = 0;
		thumb2pinkanimationcounter = 0;
		
		freezscreencomecounter = 0;
		freezscreencome = 0;
		
		scoreanimationcounter = 0;
		
	}
	
	void checkresolution()
	{
		// Three height bands: 600–800 inclusive, 200–599 and above 800. Below 200 no band matches
		// and the fonts keep their previous values, which may be null. In every band myfont1 and
		// myfont4 load the same asset. Resources.Load gives null if the asset is missing, and the
		// as cast gives null if the asset is not a Font.
		if(Screen.height >= 600 && Screen.height <= 800)
		{
			myfont = Resources.Load("Bauer") as Font;
			myfont1 = Resources.Load("Bauer 1") as Font;
			myfont2 = Resources.Load("Bauer 6") as Font;
			myfont3 = Resources.Load("Bauer 9") as Font;
			myfont4 = Resources.Load("Bauer 1") as Font;
		}
		else if(Screen.height >= 200  && Screen.height < 600)
		{
			myfont = Resources.Load("Bauer 2") as Font;
			myfont4 = Resources.Load("Bauer 3") as Font;
			myfont1 = Resources.Load("Bauer 3") as Font;
			myfont2 = Resources.Load("Bauer 10") as Font;
			myfont3 = Resources.Load("Bauer 7") as Font;
		}
		else if(Screen.height > 800)
		{
			myfont4 = Resources.Load("Bauer 5") as Font;
			myfont = Resources.Load("Bauer 4") as Font;
			myfont1 = Resources.Load("Bauer 5") as Font;
			myfont2 = Resources.Load("Bauer 8") as Font;
			myfont3 = Resources.Load("Bauer") as Font;
		}
		
	}
	
	void managewaveandrows()
	{
		
		// The wave clock stops while bolts are on hold, so the hold sequence does not use up wave
		// time.
		if(boltonhold != true)
		{
			wavecounter++;
		}

		// The counter goes from 0 up to 141 before it passes 140, so one wave lasts 141 counted
		// frames. That is about 2.35 s at 60 fps.
		if(wavecounter > 140)
		{
			wave++;
			// Chooses the colour with the most triples still needed before managewave runs, so the
			// new wave can use it.
			color4value ();
			// A wave listed in waveposition sets both the power-up and the enemy flag.
			// enemywaveposition sets the enemy flag only.
			for(byte i = 0; i < waveposition.Length; i++)
			{
				if(wave == waveposition[i])
				{
					powerupsshouldcome = true;
					enemyshouldcome = true;
				}
			}
			for(byte j = 0; j < enemywaveposition.Length; j++)
			{
				if(wave == enemywaveposition[j])
				{
					enemyshouldcome = true;
				}
			}
			for(byte l = 0; l < highvoltagewaveposition.Length; l++)
			{
				if(wave == highvoltagewaveposition[l])
				{
					highvoltageshouldcome = true;
				}
			}
			// This is else-if, so at most one touch mode expires per wave. If both have expired,
			// megatouch is switched off on a later wave.
			if(bonustouch == true && wave >= bonustouchvalue)
			{
				bonustouch = false;
			}
			else if(megatouch == true && wave >= megatouchvalue)
			{
				// Clearing megavalue on the active rows stops checkifblastandfindmovement from
				// auto-blasting them through megatouchcalculation.
				megatouch = false;
				thumb1blueanimationcounter = 0;
				thumb1greenanimationcounter = 0;
				thumb1pinkanimationcounter = 0;
				thumb1yellowanimationcounter = 0;
				for(int s = 6; s < 6 + rows; s++)
				{
					spriteMan.sprites[s].megavalue = false;
				}
			}
			// Wave numbers wrap back to 0 on reaching 99, after the lists above are checked, so no
			// list entry above 99 is ever matched.
			if(wave >= 99)
			{
				wave = 0;
			}
			managewave();	
			// Reset after managewave, so the next wave again needs a full 141 unheld frames.
			wavecounter = 0;
		}	
	}

	void blastcontrolsystem()
	{
		// The same reset is done for each of the five fixed slots 6–10, whatever rows is set to.
		// Size returns from the blast's 5 to 2.8, the lane slot is freed, y1 goes back to 9.2 and
		// the flags are cleared. The transform is moved last, once x1 and y1 hold their reset
		// values.
		if(spriteMan.sprites[6].blastanimationcomplete == true)
		{
			spriteMan.sprites[6].SetSizeXY(2.8f, 2.8f);
			Sprite.freeposition[spriteMan.sprites[6].positionvalue] = true;
			spriteMan.sprites[6].y1 = 9.2f;
			spriteMan.sprites[6].going = false;
			spriteMan.sprites[6].hidden = false;
			spriteMan.sprites[6].j = 0;
			spriteMan.sprites[6].ball1value = false;		
			spriteMan.sprites[6].blastanimationcomplete = false;	
			spriteMan.sprites[6].isblastneeded = false;	
			findanimationstatus(spriteMan.sprites[6], spriteMan.sprites[6]);	
			spriteMan.sprites[6].client.transform.position = new Vector3(spriteMan.sprites[6].x1, spriteMan.sprites[6].y1, 0);

		}
		
		if(spriteMan.sprites[7].blastanimationcomplete == true)
		{
			spriteMan.sprites[7].SetSizeXY(2.8f, 2.8f);
			Sprite.freeposition[spriteMan.sprites[7].positionvalue] = true;
			spriteMan.sprites[7].y1 = 9.2f;
			spriteMan.sprites[7].going = false;
			spriteMan.sprites[7].hidden = false;
			spriteMan.sprites[7].j = 0;
			spriteMan.sprites[7].ball1value = false;	
			spriteMan.sprites[7].blastanimationcomplete = false;	
			spriteMan.sprites[7].isblastneeded = false;		
			findanimationstatus(spriteMan.sprites[7], spriteMan.sprites[7]);	
			spriteMan.sprites[7].client.transform.position = new Vector3(spriteMan.sprites[7].x1, spriteMan.sprites[7].y1, 0);
		}

		if(spriteMan.sprites[8].blastanimationcomplete == true)
		{
			spriteMan.sprites[8].SetSizeXY (2.8f, 2.8f);
			Sprite.freeposition[spriteMan.sprites[8].positionvalue] = true;
			spriteMan.sprites[8].going = false;
			spriteMan.sprites[8].y1 = 9.2f;

			spriteMan.sprites[8].hidden = false;
			spriteMan.sprites[8].j = 0;
			spriteMan.sprites[8].ball1value = false;
			
			spriteMan.sprites[8].blastanimationcomplete = false;
			spriteMan.sprites[8].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[8], spriteMan.sprites[8]);
			spriteMan.sprites[8].client.transform.position = new Vector3(spriteMan.sprites[8].x1, spriteMan.sprites[8].y1, 0);

		}

		if(spriteMan.sprites[9].blastanimationcomplete == true)
		{
			spriteMan.sprites[9].SetSizeXY(2.8f, 2.8f);

			Sprite.freeposition[spriteMan.sprites[9].positionvalue] = true;
			spriteMan.sprites[9].y1 = 9.2f;
			spriteMan.sprites[9].going = false;
			spriteMan.sprites[9].hidden = false;
			spriteMan.sprites[9].j = 0;
			spriteMan.sprites[9].ball1value = false;
			
			spriteMan.sprites[9].blastanimationcomplete = false;
			spriteMan.sprites[9].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[9], spriteMan.sprites[9]);
			spriteMan.sprites[9].client.transform.position = new Vector3(spriteMan.sprites[9].x1, spriteMan.sprites[9].y1, 0);

		}

		if(spriteMan.sprites[10].blastanimationcomplete == true)
		{
			spriteMan.sprites[10].SetSizeXY(2.8f, 2.8f);

			Sprite.freeposition[spriteMan.sprites[10].positionvalue] = true;
			spriteMan.sprites[10].y1 = 9.2f;
			spriteMan.sprites[10].going = false;
			spriteMan.sprites[10].hidden = false;
			spriteMan.sprites[10].j = 0;
			spriteMan.sprites[10].ball1value = false;
			
			spriteMan.sprites[10].blastanimationcomplete = false;
			spriteMan.sprites[10].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[10], spriteMan.sprites[10]);
			spriteMan.sprites[10].client.transform.position = new Vector3(spriteMan.sprites[10].x1, spriteMan.sprites[10].y1, 0);

		}

	}
	
	void manageupdate()
	{
		if(freezscreencome == 2)
		{
			// A freezscreencome of 2 ends the freeze: it releases every row and turns updatedata
			// back on.
			for(byte i = 6; i < 6 + rows; i++)
			{
				spriteMan.sprites[i].hold = false;
			}
			freezscreencome = 0;
			runupdate = true;
		}
		
		if(runupdate)
		{
			
			updatedata();
		}
		
		if(boltonhold)
		{
			// Gives 1 only if every active row is held. The first unheld row sets 0 and stops the
			// scan.
			for(byte j = 6; j < 6 + rows; j++)
			{
				if(spriteMan.sprites[j].hold == true)
				{
					allboltareonhold = 1;
				}
				else
				{
					allboltareonhold = 0;
					break;
				}
			}								
		}
		
		// allboltareonhold works as a small state machine. 0 means not all rows are held, 1 means
		// updatex is sliding in, and 2 means the slide is done and the rows get swapped.
		if(allboltareonhold == 1)
		{
			// Exits once updatex is within half a pixel of 0. Lerp clamps t at 1, so a frame with
			// 45*deltaTime >= 1 lands it at 0; at higher frame rates it only closes in.
			if(updatex < -0.5f)
			{
				// For example, at 60 fps t is 0.75, so each frame keeps a quarter of the gap.
				// Starting from -1080, updatex goes to -270, then -67.5 and so on. After 6 frames
				// it is about -0.26 and the slide ends.
				updatex = Mathf.Lerp(updatex, 0, 45f*Time.deltaTime);				
			}
			else
			{
				allboltareonhold = 2;
				updatex = -Screen.width;			
			}
		}
		
		if(allboltareonhold == 2)
		{
			// Set back to 0 first, so the swap runs only once. isrow4 is checked before isrow5,
			// and the holds and boltonhold are released only after the new row data is loaded.
			allboltareonhold = 0;
			if(isrow4)
			{
				call4rowsdata();
			}
			else if(isrow5)
			{
				call5rowsdata();
			}
			for(byte l = 6; l < 6 + rows; l++)
			{
				spriteMan.sprites[l].hold = false;
			}
			boltonhold = false;
			updatedata();
		}	
	}								

	void checkifblastandfindmovement()
	{
		// A bolt marked for blasting plays the frame list stored in spriteposition for its colour.
		// The cast requires that entry to be a Vector2[].
		if(spriteMan.sprites[6].isblastneeded)
		{
			spriteMan.sprites[6].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[6].colorvalue]);
		}
		if(spriteMan.sprites[7].isblastneeded)
		{
			spriteMan.sprites[7].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[7].colorvalue]);
		}
		if(spriteMan.sprites[8].isblastneeded)
		{
			spriteMan.sprites[8].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[8].colorvalue]);
		}
		if(spriteMan.sprites[9].isblastneeded)
		{
			spriteMan.sprites[9].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[9].colorvalue]);
		}	
		if(spriteMan.sprites[10].isblastneeded)
		{
			spriteMan.sprites[10].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[10].colorvalue]);
		}				
		for(byte i = 6; i < 6 + rows; i++)
		{	
			// Held bolts are neither animated nor moved. Colours 0–9 are plain bolts and their _d
			// versions, which use moveball1position. Colours 10–13 are power-ups, which use
			// movepowerball1position. Colours 14–15 move relative to sprite 5. A colour value with
			// no branch here, such as 3 or 8, leaves the bolt still for that frame.
			if(spriteMan.sprites[i].hold == false)
			{
				if(spriteMan.sprites[i].colorvalue == 0 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt1position);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 5 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt1_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 1 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt2position);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 6 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt2_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 2 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt3position);
					spriteMan.sprites[i].moveball1position(i);
				}
				if(spriteMan.sprites[i].colorvalue == 7 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt3_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 4 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt5position);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 9 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt5_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 10 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.megatouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 11 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bonustouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 12 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.freeztouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue == 13 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.perfecttouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
					print ("here");
				}
				else if(spriteMan.sprites[i].colorvalue == 14 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.highvoltageboltposition);
					spriteMan.sprites[i].movehighvoltageballposition(spriteMan.sprites[5]);
				}
				else if(spriteMan.sprites[i].colorvalue == 15 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.enemyboltposition);
					spriteMan.sprites[i].movehighvoltageballposition(spriteMan.sprites[5]);
				}
			}
		}
		// While megatouch is on, a row bolt flagged megavalue that has come down to y1 of 3 or
		// less sets off megatouchcalculation.
		if(megatouch)
		{
			for(int i = 6; i < 6 + rows; i++)
			{
				if(spriteMan.sprites[i].y1 <= 3 && spriteMan.sprites[i].megavalue == true)
				{
					megatouchcalculation(spriteMan.sprites[i]);
				}
			}	
		}
	}
	
	void megatouchcalculation(Sprite s)
	{
		// The sprite's tag picks its slot, select to select4 for slots 6–10. Only colour values
		// below 10, the plain bolts, are blasted, so power-ups, high voltage and enemy bolts are
		// left alone. An unknown tag does nothing.
		switch(s.client.tag)
		{
		case "select":
			if(spriteMan.sprites[6].colorvalue < 10)
			{
				spriteMan.sprites[6].isblastneeded = true;
				spriteMan.sprites[6].SetSizeXY(5f, 5f);
			}
			break;
		case "select1":
			if(spriteMan.sprites[7].colorvalue < 10)
			{
				spriteMan.sprites[7].isblastneeded = true;
				spriteMan.sprites[7].SetSizeXY(5f, 5f);
			}
			break;
		case "select2":
			if(spriteMan.sprites[8].colorvalue < 10)
			{
				spriteMan.sprites[8].isblastneeded = true;
				spriteMan.sprites[8].SetSizeXY(5f, 5f);
			}
			break;
		case "select3":
			if(spriteMan.sprites[9].colorvalue < 10)
			{
				spriteMan.sprites[9].isblastneeded = true;
				spriteMan.sprites[9].SetSizeXY(5f, 5f);
			}
			break;
		case "select4":
			if(spriteMan.sprites[10].colorvalue < 10)
			{
				spriteMan.sprites[10].isblastneeded = true;
				spriteMan.sprites[10].SetSizeXY(5f, 5f);
			}
			break;
		}
	}

	void color4value()
	{
		// Each remaining value is the achievement target minus the combos already made. It can be
		// zero or negative once the target is passed.
		int redremaining = redachivement1 - redcombocount;
		int blueremaining = blueachivement1 - bluecombocount;
		int greenremaining = greenachivement1 - greencombocount;
		int yellowremaining = yellowachivement1 - yellowcombocount;
		
		// color4 changes only when one colour is strictly ahead of the other three. On a tie, for
		// example red 5, blue 5, green 3, yellow 1, no branch matches and color4 keeps its
		// previous value.
		if(redremaining > blueremaining && redremaining > greenremaining && redremaining > yellowremaining)
		{
			color4 = 2;
		}
		else if(blueremaining > redremaining && blueremaining > greenremaining && blueremaining > yellowremaining)
		{
			color4 = 0;
		}
		else if(greenremaining > redremaining && greenremaining > blueremaining && greenremaining > yellowremaining)
		{
			color4 = 1;
		}
		else if(yellowremaining > redremaining && yellowremaining > blueremaining && yellowremaining > greenremaining)
		{
			color4 = 4;
		}
	}
}
