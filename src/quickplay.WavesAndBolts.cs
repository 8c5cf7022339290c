/*
 * Runs the per-frame game logic for the bolts, which live in spriteMan.sprites slots 6 up to
 * 6+rows-1. managewaveandrows counts calls and, every 141 unheld calls, starts a wave: it raises
 * spawn flags, ends timed touches and, in survival mode, asks for more rows by setting boltonhold.
 * manageupdate then waits until every active bolt is held, slides updatex from -Screen.width to 0,
 * loads the new row layout and resumes. checkifblastandfindmovement animates and moves each bolt
 * by its colorvalue, and blastcontrolsystem returns finished blasts to the top. The lane table
 * Sprite.freeposition is shared with the Sprite code.
 */
using UnityEngine;

public partial class quickplay : MonoBehaviour {

	/// <summary>
	/// Puts the level back to its start state: it frees all lanes, zeroes the wave and animation
	/// counters, clears the double-colour, touch and background flags and resets the intro values.
	/// </summary>
	void refreshlevel(){
		// Lanes 0 to 4 are marked free, and blastcontrolsystem frees a lane again whenever a bolt
		// finishes its blast.
		for(byte i = 0;i<5;i++){
			Sprite.freeposition[i] = true;
		}
		mainmenujay.musicseen1 = 0;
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
		// Starts off-screen to the left, one full screen width away; manageupdate slides it toward
		// 0 during a row change.
		updatex = -Screen.width;
		
		size = 200;
		
		startseen = true;
		
		xrot = 90f;
		yrot = 180f;
		xrotTarget = -90f;
		yrotTarget = 0;
		alpha = 0.686f;
		
		// Built from the start angles 90 and 180 set just above; xrotTarget and yrotTarget hold
		// the end angles of -90 and 0.
		rot = Quaternion.Euler (xrot, yrot, 0);

		placeyourthumbx = -Screen.width;
		
		// Sets normal time flow again, so scaled or paused time from earlier play does not carry
		// into the new level.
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
	
	/// <summary>
	/// Picks four fonts by screen height. A height of exactly 600 matches the first branch because
	/// it is tested first. A height below 200 matches no branch, so the fonts keep their earlier
	/// values.
	/// </summary>
	void checkresolution(){

		if(Screen.height>=600 && Screen.height<=800){
			myfont = Resources.Load ("Bauer") as Font;
			myfont1 = Resources.Load ("Bauer 1") as Font;
			myfont2 = Resources.Load ("Bauer 6") as Font;
			myfont3 = Resources.Load ("Bauer 9") as Font;
		}
		
		else if(Screen.height>=200 && Screen.height<=600){
			myfont = Resources.Load ("Bauer 2") as Font;
			myfont1 = Resources.Load ("Bauer 3") as Font;
			myfont2 = Resources.Load ("Bauer 10") as Font;
			myfont3 = Resources.Load ("Bauer 7") as Font;
		}
		
		else if(Screen.height>800){
			myfont = Resources.Load ("Bauer 4") as Font;
			myfont1 = Resources.Load ("Bauer 5") as Font;
			myfont2 = Resources.Load ("Bauer 8") as Font;
			myfont3 = Resources.Load ("Bauer") as Font;
		}
	}
	
	/// <summary>
	/// Called once per update. It advances wavecounter and, once the counter passes 140, starts the
	/// next wave and calls managewave. Example: with boltonhold false the whole time, the 141st
	/// call bumps wave and sets wavecounter back to 0.
	/// </summary>
	void managewaveandrows(){
		// While the bolts are held for a row change the counter stops, so no wave starts until
		// manageupdate clears boltonhold.
		if(!boltonhold){
			wavecounter++;
		}
		
		if(wavecounter>140){
			wave++;
			// Each spawn flag is set when the new wave equals any entry in its table. These loops
			// only ever set the flags to true, so clearing them is left to other code.
			for(byte i = 0;i<waveposition.Length;i++){
				if(wave == waveposition[i]){
					powerupsshouldcome = true;
				}
			}
			
			for(byte k = 0;k<enemywaveposition.Length;k++){
				if(wave == enemywaveposition[k]){
					enemyshouldcome = true;
				}
			}

			for(byte l = 0;l<highvoltagewaveposition.Length;l++){
				if(wave == highvoltagewaveposition[l]){
					highvoltageshouldcome = true;
				}
			}
			
			// Because this is an else-if, a megatouch that expires on the same wave as a
			// bonustouch stays on until the next wave.
			if(bonustouch && wave >= bonustouchvalue){
				bonustouch = false;
			}else if(megatouch && wave >= megatouchvalue){
				megatouch = false;
				thumb1doublecolor1value = false;
				thumb2doublecolor1value = false;
				thumb1doublecolor2value = false;
				thumb2doublecolor2value = false;
				thumb1doublecolor3value = false;
				thumb2doublecolor3value = false;
				// Clears megavalue on every active bolt slot, which is 6 to 6+rows-1, so
				// checkifblastandfindmovement stops sending them to megatouchcalculation.
				for(int i = 6;i<6+rows;i++){
					spriteMan.sprites[i].megavalue = false;
				}
			}

			// Each upgrade fires at most once per level because of the levelupdate flags. A score
			// that passes 15000 before the first check goes straight from three rows to five.
			if(mainmenujay.survivalclick && !isrow5){
				if(score>8000 && score<=15000 && !levelupdate1){
					boltonhold = true;
					isrow3 = false;
					isrow4 = true;
					levelupdate1 = true;
				}
				if(score>15000 && !levelupdate2){
					boltonhold = true;
					isrow4 = false;
					isrow5 = true;
					levelupdate2 = true;
				}
			}
			
			// The wrap comes after the flag checks, so a wave of 99 still triggers its table
			// entries before managewave sees 0.
			if(wave>=99){
				wave = 0;
			}
			managewave();
		
			wavecounter = 0;
		}
	}
	
	/// <summary>
	/// For each of slots 6 to 10 whose blast animation has finished, sets the bolt back to size
	/// 2.8, frees its lane, puts it back at y1 9.2 with its flags cleared and moves its game object
	/// there.
	/// </summary>
	void blastcontrolsystem(){
		if(spriteMan.sprites[6].blastanimationcomplete == true){
			spriteMan.sprites[6].SetSizeXY(2.8f,2.8f);
			// The lane has to be freed here, before the sprite is reset, or that lane would stay
			// taken after the bolt returns.
			Sprite.freeposition[spriteMan.sprites[6].positionvalue] = true;
			spriteMan.sprites[6].y1 = 9.2f;
			spriteMan.sprites[6].going = false;
			spriteMan.sprites[6].hidden = false;
			spriteMan.sprites[6].j = 0;
			spriteMan.sprites[6].ball1value = false;
			spriteMan.sprites[6].blastanimationcomplete = false;
			spriteMan.sprites[6].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[6],spriteMan.sprites[6]);
			spriteMan.sprites[6].client.transform.position = new Vector3(spriteMan.sprites[6].x1,spriteMan.sprites[6].y1,0);
		}
		
		if(spriteMan.sprites[7].blastanimationcomplete == true){
			spriteMan.sprites[7].SetSizeXY(2.8f,2.8f);
			Sprite.freeposition[spriteMan.sprites[7].positionvalue] = true;
			spriteMan.sprites[7].y1 = 9.2f;
			spriteMan.sprites[7].going = false;
			spriteMan.sprites[7].hidden = false;
			spriteMan.sprites[7].j = 0;
			spriteMan.sprites[7].ball1value = false;
			spriteMan.sprites[7].blastanimationcomplete = false;
			spriteMan.sprites[7].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[7],spriteMan.sprites[7]);
			spriteMan.sprites[7].client.transform.position = new Vector3(spriteMan.sprites[7].x1,spriteMan.sprites[7].y1,0);
		}
		
		if(spriteMan.sprites[8].blastanimationcomplete == true){
			spriteMan.sprites[8].SetSizeXY(2.8f,2.8f);
			Sprite.freeposition[spriteMan.sprites[8].positionvalue] = true;
			spriteMan.sprites[8].going = false;
			spriteMan.sprites[8].y1 = 9.2f;
			spriteMan.sprites[8].hidden = false;
			spriteMan.sprites[8].j = 0;
			spriteMan.sprites[8].ball1value = false;
			spriteMan.sprites[8].blastanimationcomplete = false;
			spriteMan.sprites[8].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[8],spriteMan.sprites[8]);
			spriteMan.sprites[8].client.transform.position = new Vector3(spriteMan.sprites[8].x1,spriteMan.sprites[8].y1,0);
		}
		
		if(spriteMan.sprites[9].blastanimationcomplete == true){
			spriteMan.sprites[9].SetSizeXY(2.8f,2.8f);
			Sprite.freeposition[spriteMan.sprites[9].positionvalue] = true;
			spriteMan.sprites[9].y1 = 9.2f;
			spriteMan.sprites[9].going = false;
			spriteMan.sprites[9].hidden = false;
			spriteMan.sprites[9].j = 0;
			spriteMan.sprites[9].ball1value = false;
			spriteMan.sprites[9].blastanimationcomplete = false;
			spriteMan.sprites[9].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[9],spriteMan.sprites[9]);
			spriteMan.sprites[9].client.transform.position = new Vector3(spriteMan.sprites[9].x1,spriteMan.sprites[9].y1,0);
		}
		
		if(spriteMan.sprites[10].blastanimationcomplete == true){
			spriteMan.sprites[10].SetSizeXY(2.8f,2.8f);
			
			Sprite.freeposition[spriteMan.sprites[10].positionvalue] = true;
			spriteMan.sprites[10].y1 = 9.2f;
			spriteMan.sprites[10].going = false;
			spriteMan.sprites[10].hidden = false;
			spriteMan.sprites[10].j = 0;
			spriteMan.sprites[10].ball1value = false;
			spriteMan.sprites[10].blastanimationcomplete = false;
			spriteMan.sprites[10].isblastneeded = false;
			findanimationstatus(spriteMan.sprites[10],spriteMan.sprites[10]);
			spriteMan.sprites[10].client.transform.position = new Vector3(spriteMan.sprites[10].x1,spriteMan3.sprites[10].y1,0);
		}
	}
	
	/// <summary>
	/// Runs the pause and resume steps. A freeze value of 2 releases all holds and turns updates
	/// back on. During a row change, allboltareonhold moves from 0, to 1 while sliding, to 2 when
	/// the slide is done.
	/// </summary>
	void manageupdate(){
		if(freezscreencome == 2){
			for(byte i =6;i<6+rows;i++){
				spriteMan.sprites[i].hold = false;
			}
			freezscreencome = 0;
			runupdate = true;
		}
		
		if(runupdate){
			updatedata();
		}
		
		// The flag becomes 1 only when every active bolt is held. The first bolt that is not held
		// sets it to 0 and ends the check.
		if(boltonhold){
			for(byte i = 6;i<6+rows;i++){
				if(spriteMan.sprites[i].hold == true){
					allboltareonhold = 1;
				}else{
					allboltareonhold = 0;
					break;
				}
			}
		}
		
		if(allboltareonhold == 1){
			// The slide ends once updatex is within half a pixel of 0. Lerp clamps its factor to
			// 1, so a frame with deltaTime of 1/45 s or longer finishes the slide at once. At 60
			// fps each frame covers about 75% of the remaining distance.
			if(updatex < -0.5f){
				updatex = Mathf.Lerp(updatex,0,45*Time.deltaTime);
			}else{
				// Moving to stage 2 lets the block below finish the change in this same call, and
				// updatex goes back off-screen for the next slide.
				allboltareonhold = 2;
				updatex = -Screen.width;
			}
		}
		
		// Loads the four-row or five-row data chosen in managewaveandrows, releases all holds and
		// clears boltonhold so wavecounter runs again.
		if(allboltareonhold == 2){
			allboltareonhold = 0;
			if(isrow4){
				call4rowsdata();
			}else if(isrow5){
				call5rowsdata();
			}
			
			for(byte i = 6;i<6+rows;i++){
				spriteMan.sprites[i].hold = false;
			}
			boltonhold = false;
			// Runs even when runupdate is false, and when runupdate is true updatedata runs twice
			// in this call.
			updatedata();
		}
	}
	
	/// <summary>
	/// First plays the blast frames of each flagged slot from 6 to 10, taking the frame set from
	/// spriteposition by its colorvalue. Then it animates and moves each active, unheld,
	/// non-blasting bolt by its colorvalue.
	/// </summary>
	void checkifblastandfindmovement(){
	
		
		if(spriteMan.sprites[6].isblastneeded == true)
		{
			spriteMan.sprites[6].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[6].colorvalue]);
		}
		if(spriteMan.sprites[7].isblastneeded == true)
		{
			spriteMan.sprites[7].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[7].colorvalue]);
		}
		if(spriteMan.sprites[8].isblastneeded == true)
		{
			spriteMan.sprites[8].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[8].colorvalue]);
		}
		if(spriteMan.sprites[9].isblastneeded == true)
		{
			spriteMan.sprites[9].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[9].colorvalue]);
		}
		if(spriteMan.sprites[10].isblastneeded == true)
		{
			spriteMan.sprites[10].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[10].colorvalue]);
		}

		// The first chain covers colorvalues 0, 5, 1, 6 and 2. Values 3 and 8, and anything above
		// 15, match no branch in either chain, so those bolts neither animate nor move here.
		for(byte i =6;i<6+rows;i++){
			if(spriteMan.sprites[i].hold == false){
				if(spriteMan.sprites[i].colorvalue == 0 && spriteMan.sprites[i].isblastneeded == false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt1position);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 5 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt1_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 1 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt2position);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 6 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt2_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 2 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt3position);
					spriteMan.sprites[i].moveball1position(i);
				}
				
				// The second chain is separate and covers 7, 4, 9 and 10 to 15. Values 10 to 13
				// use the power-ball movement, and 14 and 15 move against sprites[5].
				if(spriteMan.sprites[i].colorvalue == 7 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt3_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 4 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt5position);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 9 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bolt5_dposition);
					spriteMan.sprites[i].moveball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 10 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.megatouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 11 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.bonustouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 12 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.freeztouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}else if(spriteMan.sprites[i].colorvalue == 13 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.perfecttouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
					print ("here");
				}else if(spriteMan.sprites[i].colorvalue == 14 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.highvoltageboltposition);
					spriteMan.sprites[i].movehighvoltageballposition(spriteMan.sprites[5]);
				}else if(spriteMan.sprites[i].colorvalue == 15 && spriteMan.sprites[i].isblastneeded == false){
					spriteMan.sprites[i].boltanimation(create.enemyboltposition);
					spriteMan.sprites[i].movehighvoltageballposition(spriteMan.sprites[5]);
				}
			}
		}

		//manage megabolts
		if(megatouch){
			for(int i = 6;i<6+rows;i++){
				// A mega bolt acts once it comes down to y1 3 or below. It is tested again on
				// every call while megatouch stays on.
				if(spriteMan.sprites[i].y1<=3 && spriteMan.sprites[i].megavalue){
					megatouchcalculation(spriteMan.sprites[i]);
				}
			}
		}
	}
	
	/// <summary>
	/// Finds the slot from the tag of the bolt's game object, with select to select4 standing for
	/// slots 6 to 10, and flags that slot to blast at size 5. Slots with colorvalue 10 or more, and
	/// objects with any other tag, are left alone.
	/// </summary>
	void megatouchcalculation(Sprite s){
			switch(s.client.tag){
				case "select":
					if(spriteMan.sprites[6].colorvalue<10){
						spriteMan.sprites[6].isblastneeded = true;
						spriteMan.sprites[6].SetSizeXY(5,5);
					}
					break;
					
				case "select1":
					if(spriteMan.sprites[7].colorvalue<10){
						spriteMan.sprites[7].isblastneeded = true;
						spriteMan.sprites[7].SetSizeXY(5,5);
					}
					break;
					
				case "select2":
					if(spriteMan.sprites[8].colorvalue<10){
						spriteMan.sprites[8].isblastneeded = true;
						spriteMan.sprites[8].SetSizeXY(5,5);
					}
					break;
					
				case "select3":
					if(spriteMan.sprites[9].colorvalue<10){
						spriteMan.sprites[9].isblastneeded = true;
						spriteMan.sprites[9].SetSizeXY(5,5);
					}
					break;
					
				case "select4":
					if(spriteMan.sprites[10].colorvalue<10){
						spriteMan.sprites[10].isblastneeded = true;
						spriteMan.sprites[10].SetSizeXY(5,5);
					}
					break;
			}
	}
	
	/// <summary>
	/// Sets color4 to the colour whose achievement minus combo count is strictly the largest.
	/// Example: red 10-3=7, blue 5-1=4, green 6-0=6 and yellow 2-0=2 gives color4=2. If two colours
	/// tie for the largest, no branch matches and color4 keeps its earlier value.
	/// </summary>
	void color4value(){
		if(redachivement1-redcombocount>blueachivement1-bluecombocount && redachivement1-redcombocount>greenachivement1-greencombocount && redachivement1-redcombocount>yellowachivement1-yellowcombocount){
			color4 = 2;
		}else if(blueachivement1-bluecombocount>redachivement1-redcombocount && blueachivement1-bluecombocount>greenachivement1-greencombocount && blueachivement1-bluecombocount>yellowachivement1-yellowcombocount){
			color4 = 0;
		}else if(greenachivement1-greencombocount>redachivement1-redcombocount && greenachivement1-greencombocount>blueachivement1-bluecombocount && greenachivement1-greencombocount>yellowachivement1-yellowcombocount){
			color4 = 1;
		}else if(yellowachivement1-yellowcombocount>redachivement1-redcombocount && yellowachivement1-yellowcombocount>blueachivement1-bluecombocount && yellowachivement1-yellowcombocount>greenachivement1-greencombocount){
			color4 = 4;
		}
	}
}
