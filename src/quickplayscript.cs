/*
 * Runs a quick-play game screen in Unity. Start loads saved settings from PlayerPrefs, builds the
 * sprites through createSpritescript, picks distinct ball colours, chooses a three-, four- or
 * five-row layout, and sets up four countdown planes. Update draws the background balls every
 * frame and then does one of three things: it plays the countdown intro while startseen is set,
 * runs the gameplay steps while nothing is paused, or waits after a level failure and then
 * reloads. updatestarterseen grows, spins and fades the countdown planes one at a time, and it
 * clears startseen once the last plane is done, which moves Update on to gameplay.
 * bgBallsAnimation swings chosen xBalls entries back and forth using per-group direction flags
 * that stay set between frames.
 */
using UnityEngine;

public partial class quickplay : MonoBehaviour {
	
	/// <summary>
	/// Background circles animation.
	/// </summary>
	private void bgBallsAnimation()
	{


        // Each group of balls follows one leader index. Its flag picks a direction, every ball in
        // the group moves toward that direction's target at xSpeed per second, and the flag flips
        // when the leader crosses a threshold that lies short of its target. Because of this the
        // balls turn around before reaching either target, and every ball in a group moves at the
        // same speed whatever its own target.
        if (isForward_1 == 0)
        {
            // Leader xBalls[0] heads for -3 but flips once it reaches -3.4 or more. On the way
            // back it heads for -5 but flips at -4 or less, so it keeps swinging between about
            // -3.4 and -4.
            xBalls[0] = Mathf.MoveTowards(xBalls[0], -3F, xSpeed * Time.deltaTime);
			xBalls[13] = Mathf.MoveTowards(xBalls[13],-2.3F, xSpeed * Time.deltaTime);
			xBalls[29] = Mathf.MoveTowards(xBalls[29],0F, xSpeed * Time.deltaTime);
			xBalls[32] = Mathf.MoveTowards(xBalls[32],1F, xSpeed * Time.deltaTime);
			xBalls[52] = Mathf.MoveTowards(xBalls[52],2.6F, xSpeed * Time.deltaTime);
			xBalls[23] = Mathf.MoveTowards(xBalls[23],-2.5F, xSpeed * Time.deltaTime);
			
			// counter counts frames spent in group 1's forward phase, not seconds. At 20, 40, 60,
			// 80, 100 and 120 it sets flags 2 to 7 to 0, once each. Those groups move only while
			// their flag is 0 or 1, so a flag that holds any other value keeps its ball still
			// until this counter releases it.
			counter++;
            if (counter == 20)
            {
                isForward_2 = 0;
            }
            else if (counter == 40)
            {
                isForward_3 = 0;
            }
            else if (counter == 60)
            {
                isForward_4 = 0;
            }
            else if (counter == 80)
            {
                isForward_5 = 0;
            }
            else if (counter == 100)
            {
                isForward_6 = 0;
            }
            else if (counter == 120)
            {
                isForward_7 = 0;
            }
            // The flip is checked after the moves, so the new direction takes effect on the next
            // frame.
            if (xBalls[0] >= -3.4F)
            {
                isForward_1 = 1;
            }
        }
        else
        {
            xBalls[0] = Mathf.MoveTowards(xBalls[0], -5F, xSpeed * Time.deltaTime);
			xBalls[13] = Mathf.MoveTowards(xBalls[13],-6.3F, xSpeed * Time.deltaTime);
			xBalls[29] = Mathf.MoveTowards(xBalls[29],-4F, xSpeed * Time.deltaTime);
			xBalls[32] = Mathf.MoveTowards(xBalls[32],-3F, xSpeed * Time.deltaTime);
			xBalls[52] = Mathf.MoveTowards(xBalls[52],-2.6F, xSpeed * Time.deltaTime);
			xBalls[23] = Mathf.MoveTowards(xBalls[23],-6.5F, xSpeed * Time.deltaTime);
			if (xBalls[0] <= -4F)
            {
                isForward_1 = 0;
            }
        }
        // Group 8 is led by xBalls[9], which bounces between about -5.5 and -6.4. xBalls[1] moves
        // only between its own targets of -3.3 and -3.7, at the same speed as the leader.
        if (isForward_8 == 0)
        {
            xBalls[9] = Mathf.MoveTowards(xBalls[9], -3.4F, xSpeed * Time.deltaTime);
			xBalls[1] = Mathf.MoveTowards(xBalls[1],-3.3F, xSpeed * Time.deltaTime);
			xBalls[4] = Mathf.MoveTowards(xBalls[4],-2.3F, xSpeed * Time.deltaTime);
			xBalls[12] = Mathf.MoveTowards(xBalls[12],-2.3F, xSpeed * Time.deltaTime);
			xBalls[28] = Mathf.MoveTowards(xBalls[28],-0.6F, xSpeed * Time.deltaTime);
           

            if (xBalls[9] >= -5.5)
            {
                isForward_8 = 1;
            }
        }
        else
        {
            xBalls[9] = Mathf.MoveTowards(xBalls[9], -7.4F, xSpeed * Time.deltaTime);
			xBalls[1] = Mathf.MoveTowards(xBalls[1],-3.7F, xSpeed * Time.deltaTime);
			xBalls[4] = Mathf.MoveTowards(xBalls[4],-6.3F, xSpeed * Time.deltaTime);
			xBalls[12] = Mathf.MoveTowards(xBalls[12],-6.3F, xSpeed * Time.deltaTime);
			xBalls[28] = Mathf.MoveTowards(xBalls[28],-4.6F, xSpeed * Time.deltaTime);

            if (xBalls[9] <= -6.4)
            {
               isForward_8 = 0;
            }
        }
        // Group 9 treats 1 as its first direction. Leader xBalls[36] turns at -1.5 or less on the
        // way down and at -0.7 or more on the way up.
        if (isForward_9 == 1)
        {

            xBalls[36] = Mathf.MoveTowards(xBalls[36], -2.6F, xSpeed * Time.deltaTime);
            xBalls[2] = Mathf.MoveTowards(xBalls[2],-1.8F, xSpeed * Time.deltaTime);
			xBalls[3] = Mathf.MoveTowards(xBalls[3],-1.5F, xSpeed * Time.deltaTime);
			xBalls[62] = Mathf.MoveTowards(xBalls[62],2.6F, xSpeed * Time.deltaTime);
			xBalls[63] = Mathf.MoveTowards(xBalls[63],2.9F, xSpeed * Time.deltaTime);
			xBalls[64] = Mathf.MoveTowards(xBalls[64],3.6F, xSpeed * Time.deltaTime);
			xBalls[40] = Mathf.MoveTowards(xBalls[40],1.5F, xSpeed * Time.deltaTime);

          
            if (xBalls[36] <= -1.5F)
            {
                isForward_9 = 0;
            }
        }
        else
        {
            xBalls[36] = Mathf.MoveTowards(xBalls[36], 0.6F, xSpeed * Time.deltaTime);
            xBalls[2] = Mathf.MoveTowards(xBalls[2], -4.8F, xSpeed * Time.deltaTime);
			xBalls[3] = Mathf.MoveTowards(xBalls[3],-5.5F, xSpeed * Time.deltaTime);
			xBalls[62] = Mathf.MoveTowards(xBalls[62],-1.4F, xSpeed * Time.deltaTime);
			xBalls[63] = Mathf.MoveTowards(xBalls[63],-1.1F, xSpeed * Time.deltaTime);
			xBalls[64] = Mathf.MoveTowards(xBalls[64],-1.6F, xSpeed * Time.deltaTime);
			xBalls[40] = Mathf.MoveTowards(xBalls[40],-3.5F, xSpeed * Time.deltaTime);

            if (xBalls[36] >= -0.7F)
            {
                isForward_9 = 1;
            }
        }
        // Groups 10 and 11 each move a single ball. xBalls[30] swings between about -1 and -3, and
        // xBalls[31] swings between about -3.4 and -1.7.
        if (isForward_10 == 0)
        {

            xBalls[30] = Mathf.MoveTowards(xBalls[30], 1.3F, xSpeed * Time.deltaTime);

            
            if (xBalls[30] >= -1F)
            {
                isForward_10 = 1;
            }
        }
        else
        {
            xBalls[30] = Mathf.MoveTowards(xBalls[30], -3.3F, xSpeed * Time.deltaTime);
           
            if (xBalls[30] <= -3F)
            {
                isForward_10 = 0;
            }
        }
        if (isForward_11 == 1)
        {
            xBalls[31] = Mathf.MoveTowards(xBalls[31], -3.7F, xSpeed * Time.deltaTime);
            if (xBalls[31] <= -3.4F)
            {
                isForward_11 = 0;
            }
        }
        else
        {
            xBalls[31] = Mathf.MoveTowards(xBalls[31], 2.7F, xSpeed * Time.deltaTime);
            if (xBalls[31] >= -1.7F)
            {
                isForward_11 = 1;
            }
        }
        // Groups 2 to 7 each move one ball, indices 44 to 49. They test for 0 and then for 1
        // explicitly, so any other flag value leaves the ball idle, as described for the counter
        // above.
        if (isForward_2 == 0)
        {
            xBalls[44] = Mathf.MoveTowards(xBalls[44], 1.5F, xSpeed * Time.deltaTime);
            if (xBalls[44] >= -0.6F)
            {
                isForward_2 = 1;
            }
        }
        else if (isForward_2 == 1)
        {
            xBalls[44] = Mathf.MoveTowards(xBalls[44], -3.5F, xSpeed * Time.deltaTime);
            if (xBalls[44] <= -2.5F)
            {
                isForward_2 = 0;
            }
        }
        if (isForward_3 == 0)
        {
            xBalls[45] = Mathf.MoveTowards(xBalls[45], 1.8F, xSpeed * Time.deltaTime);
            if (xBalls[45] >= -0.6F)
            {
                isForward_3 = 1;
            }
        }
        else if (isForward_3 == 1)
        {
            xBalls[45] = Mathf.MoveTowards(xBalls[45], -3.8F, xSpeed * Time.deltaTime);
            if (xBalls[45] <= -2.8F)
            {
                isForward_3 = 0;
            }
        }
        if (isForward_4 == 0)
        {
            xBalls[46] = Mathf.MoveTowards(xBalls[46], 1.9F, xSpeed * Time.deltaTime);
            if (xBalls[46] >= -0.6F)
            {
                isForward_4 = 1;
            }
        }
        else if (isForward_4 == 1)
        {
            xBalls[46] = Mathf.MoveTowards(xBalls[46], -3.9F, xSpeed * Time.deltaTime);
            if (xBalls[46] <= -2.9F)
            {
                isForward_4 = 0;
            }
        }
        if (isForward_5 == 0)
        {
            xBalls[47] = Mathf.MoveTowards(xBalls[47], 1.9F, xSpeed * Time.deltaTime);
            if (xBalls[47] >= -0.6F)
            {
                isForward_5 = 1;
            }
        }
        else if (isForward_5 == 1)
        {
            xBalls[47] = Mathf.MoveTowards(xBalls[47], -3.9F, xSpeed * Time.deltaTime);
            if (xBalls[47] <= -2.9F)
            {
                isForward_5 = 0;
            }
        }
        if (isForward_6 == 0)
        {
            xBalls[48] = Mathf.MoveTowards(xBalls[48], 1.85F, xSpeed * Time.deltaTime);
            if (xBalls[48] >= -0.6F)
            {
                isForward_6 = 1;
            }
        }
        else if (isForward_6 == 1)
        {
            xBalls[48] = Mathf.MoveTowards(xBalls[48], -3.85F, xSpeed * Time.deltaTime);
            if (xBalls[48] <= -2.85F)
            {
                isForward_6 = 0;
            }
        }
        if (isForward_7 == 0)
        {
            xBalls[49] = Mathf.MoveTowards(xBalls[49], 1.7F, xSpeed * Time.deltaTime);
            if (xBalls[49] >= -0.5F)
            {
                isForward_7 = 1;
            }
        }
        else if (isForward_7 == 1)
        {
            xBalls[49] = Mathf.MoveTowards(xBalls[49], -3.7F, xSpeed * Time.deltaTime);
            if (xBalls[49] <= -2.7F)
            {
                isForward_7 = 0;
            }
        }


        // The combo pass runs after the regular moves in the same frame. Each listed ball
        // therefore gets a second MoveTowards step at xComboSpeed toward the same endpoints the
        // regular groups use, which speeds up the swing for as long as the combo lasts.
        if (isCombo == 1)
        {
            if (comboCounter < 3)
            {
                if (isComboForward == 0)
                {
                    xBalls[0] = Mathf.MoveTowards(xBalls[0], -3F, xComboSpeed * Time.deltaTime);
                    xBalls[1] = Mathf.MoveTowards(xBalls[1], -3.3F, xComboSpeed * Time.deltaTime);
                    xBalls[2] = Mathf.MoveTowards(xBalls[2], -1.8F, xComboSpeed * Time.deltaTime);
                    xBalls[3] = Mathf.MoveTowards(xBalls[3], -1.5F, xComboSpeed * Time.deltaTime);
                    xBalls[4] = Mathf.MoveTowards(xBalls[4], -2.3F, xComboSpeed * Time.deltaTime);
                    xBalls[9] = Mathf.MoveTowards(xBalls[9], -3.4F, xComboSpeed * Time.deltaTime);
                    xBalls[12] = Mathf.MoveTowards(xBalls[12], -2.3F, xComboSpeed * Time.deltaTime);
                    xBalls[13] = Mathf.MoveTowards(xBalls[13], -2.3F, xComboSpeed * Time.deltaTime);
                    xBalls[23] = Mathf.MoveTowards(xBalls[23], -2.5F, xComboSpeed * Time.deltaTime);
                    xBalls[28] = Mathf.MoveTowards(xBalls[28], -0.6F, xComboSpeed * Time.deltaTime);
                    xBalls[29] = Mathf.MoveTowards(xBalls[29], 0F, xComboSpeed * Time.deltaTime);
                    xBalls[30] = Mathf.MoveTowards(xBalls[30], 1.3F, xComboSpeed * Time.deltaTime);
                    xBalls[31] = Mathf.MoveTowards(xBalls[31], 2.7F, xComboSpeed * Time.deltaTime);
                    xBalls[32] = Mathf.MoveTowards(xBalls[32], 1F, xComboSpeed * Time.deltaTime);
                    xBalls[36] = Mathf.MoveTowards(xBalls[36], 0.6F, xComboSpeed * Time.deltaTime);
                    xBalls[40] = Mathf.MoveTowards(xBalls[40], 1.5F, xComboSpeed * Time.deltaTime);
                    xBalls[44] = Mathf.MoveTowards(xBalls[44], 1.5F, xComboSpeed * Time.deltaTime);
                    xBalls[45] = Mathf.MoveTowards(xBalls[45], 1.8F, xComboSpeed * Time.deltaTime);
                    xBalls[46] = Mathf.MoveTowards(xBalls[46], 1.9F, xComboSpeed * Time.deltaTime);
                    xBalls[47] = Mathf.MoveTowards(xBalls[47], 1.9F, xComboSpeed * Time.deltaTime);
                    xBalls[48] = Mathf.MoveTowards(xBalls[48], 1.85F, xComboSpeed * Time.deltaTime);
                    xBalls[49] = Mathf.MoveTowards(xBalls[49], 1.7F, xComboSpeed * Time.deltaTime);
                    xBalls[52] = Mathf.MoveTowards(xBalls[52], 2.6F, xComboSpeed * Time.deltaTime);
                    xBalls[62] = Mathf.MoveTowards(xBalls[62], 2.6F, xComboSpeed * Time.deltaTime);
                    xBalls[63] = Mathf.MoveTowards(xBalls[63], 2.9F, xComboSpeed * Time.deltaTime);
                    xBalls[64] = Mathf.MoveTowards(xBalls[64], 3.6F, xComboSpeed * Time.deltaTime);
                    // xBalls[1] leads the combo. Reaching -3.4 or more switches the combo to the
                    // return direction.
                    if (xBalls[1] >= -3.4F)
                    {
                        isComboForward = 1;
                    }
                }
                else
                {
                    xBalls[0] = Mathf.MoveTowards(xBalls[0], -5F, xComboSpeed * Time.deltaTime);
                    xBalls[1] = Mathf.MoveTowards(xBalls[1], -3.7F, xComboSpeed * Time.deltaTime);
                    xBalls[2] = Mathf.MoveTowards(xBalls[2], -4.8F, xComboSpeed * Time.deltaTime);
                    xBalls[3] = Mathf.MoveTowards(xBalls[3], -5.5F, xComboSpeed * Time.deltaTime);
                    xBalls[4] = Mathf.MoveTowards(xBalls[4], -6.3F, xComboSpeed * Time.deltaTime);
                    xBalls[9] = Mathf.MoveTowards(xBalls[9], -7.4F, xComboSpeed * Time.deltaTime);
                    xBalls[12] = Mathf.MoveTowards(xBalls[12], -6.3F, xComboSpeed * Time.deltaTime);
                    xBalls[13] = Mathf.MoveTowards(xBalls[13], -6.3F, xComboSpeed * Time.deltaTime);
                    xBalls[23] = Mathf.MoveTowards(xBalls[23], -6.5F, xComboSpeed * Time.deltaTime);
                    xBalls[28] = Mathf.MoveTowards(xBalls[28], -4.6F, xComboSpeed * Time.deltaTime);
                    xBalls[29] = Mathf.MoveTowards(xBalls[29], -4F, xComboSpeed * Time.deltaTime);
                    xBalls[30] = Mathf.MoveTowards(xBalls[30], -3.3F, xComboSpeed * Time.deltaTime);
                    xBalls[31] = Mathf.MoveTowards(xBalls[31], -3.7F, xComboSpeed * Time.deltaTime);
                    xBalls[32] = Mathf.MoveTowards(xBalls[32], -3F, xComboSpeed * Time.deltaTime);
                    xBalls[36] = Mathf.MoveTowards(xBalls[36], -2.6F, xComboSpeed * Time.deltaTime);
                    xBalls[40] = Mathf.MoveTowards(xBalls[40], -3.5F, xComboSpeed * Time.deltaTime);
                    xBalls[44] = Mathf.MoveTowards(xBalls[44], -3.5F, xComboSpeed * Time.deltaTime);
                    xBalls[45] = Mathf.MoveTowards(xBalls[45], -3.8F, xComboSpeed * Time.deltaTime);
                    xBalls[46] = Mathf.MoveTowards(xBalls[46], -3.9F, xComboSpeed * Time.deltaTime);
                    xBalls[47] = Mathf.MoveTowards(xBalls[47], -3.9F, xComboSpeed * Time.deltaTime);
                    xBalls[48] = Mathf.MoveTowards(xBalls[48], -3.85F, xComboSpeed * Time.deltaTime);
                    xBalls[49] = Mathf.MoveTowards(xBalls[49], -3.7F, xComboSpeed * Time.deltaTime);
                    xBalls[52] = Mathf.MoveTowards(xBalls[52], -2.6F, xComboSpeed * Time.deltaTime);
                    xBalls[62] = Mathf.MoveTowards(xBalls[62], -1.4F, xComboSpeed * Time.deltaTime);
                    xBalls[63] = Mathf.MoveTowards(xBalls[63], -1.1F, xComboSpeed * Time.deltaTime);
                    xBalls[64] = Mathf.MoveTowards(xBalls[64], -1.6F, xComboSpeed * Time.deltaTime);
                    // Each return past -3.4 or less completes one out-and-back cycle and adds one
                    // to comboCounter.
                    if (xBalls[1] <= -3.4F)
                    {
                        isComboForward = 0;
                        comboCounter++;
                    }
                }
            }
            else
            {
                // When comboCounter reaches 3 on the return, the combo keeps running to the end of
                // that frame. This branch then clears isCombo and comboCounter on the next frame,
                // and the balls go back to moving only at xSpeed.
                isCombo = 0;
                comboCounter = 0;
            }
        }
    }
	
    private void initializestarterseen()
    {
		// Four planes are created from one prefab, one for each countdown step.
		startingpoint = new GameObject[4];
		for (byte i = 0; i<4; i++) {
			startingpoint[i] = Instantiate (planeforstarterseen) as GameObject;
		}
		// The order of the materials sets the display order, because updatestarterseen walks
		// icount from 0 to 3.
		startingpoint[0].renderer.material=three;
		startingpoint[1].renderer.material=two;
		startingpoint[2].renderer.material=one;
		startingpoint[3].renderer.material=go;
		
		// Only plane 0 starts at y 1. The others wait at y 9 until updatestarterseen moves the
		// current plane to y 1.
		startingpoint[0].transform.position = new Vector3 (-1, 1,-1);
        // rot must already hold the starting angle. Start builds it just before calling this
        // method.
        startingpoint[0].transform.localRotation = rot;
		
		startingpoint[1].transform.position = new Vector3 (-1, 9,-1);
        startingpoint[1].transform.localRotation = rot;
		
		startingpoint[2].transform.position = new Vector3 (-1, 9,-1);
        startingpoint[2].transform.localRotation = rot;
		
		startingpoint[3].transform.position = new Vector3 (-1, 9,-1);
        startingpoint[3].transform.localRotation = rot;

		 
    }
	
	void Start()
	{
        // The saved high score is loaded, or the key is created with 0 so later reads find it.
        highscore = 0;
        stopcollision = false;
        if (PlayerPrefs.HasKey("Highscore"))
        {
            highscore = PlayerPrefs.GetInt("Highscore");
        }
        else
        {
            PlayerPrefs.SetInt("Highscore", highscore);
        }
        levefailscript = false;
        create = new createSpritescript(spriteMan, BgspriteManager, ballPrefab, otherPrefab, canPrefab, backbgprefab);
        // loadingindex alternates between 0 and 1 on each Start. A stored 0 becomes 1 and a stored
        // 1 becomes 0. A missing key reads as 0 from GetInt, so it becomes 1.
        lindex = PlayerPrefs.GetInt("loadingindex");
        if (lindex < 1)
        {
            lindex = lindex + 1;
        }
        else
        {
            lindex = 0;
        }
        PlayerPrefs.SetInt("loadingindex", lindex);
		bolt1.levelcomfail=false;
		mainmenujay.musicscreen=false;
		SoundController.SoundChangevalue=4;//for starter seen
		loadImages = new LoadImages();
		loadImages.loadgameplaybutton();
		mainmenujay.survivalclick=true;
		// The music and sfx switches are stored from the field defaults on first run and loaded as
		// bytes on later runs.
		if(!PlayerPrefs.HasKey("SoundPrefab"))
		{
			PlayerPrefs.SetInt ("SoundPrefab", musicon);
		}
		else {
			musicon  = (byte)PlayerPrefs.GetInt ("SoundPrefab");
		}
		
		if(!PlayerPrefs.HasKey("SfxPrefab"))
		{
			PlayerPrefs.SetInt ("SfxPrefab", sfxon);
		}
		else {
			sfxon  = (byte)PlayerPrefs.GetInt ("SfxPrefab");
		}
		// TouchState is read without a HasKey check, so a missing key gives GetInt's default of 0.
		mainmenujay.singletouchdetection=(byte)PlayerPrefs.GetInt ("TouchState"); 
        xrot = 90F;
        yrot = 180F;
        xrotTarget = -90F;
        yrotTarget = 0F;
        alpha = 0.686F;
        // The plane angle starts at x 90 and y 180. It has to be set before initializestarterseen,
        // which applies rot to every plane.
        rot = Quaternion.Euler(xrot, yrot, 0);
        // The thumb prompt starts one screen width to the left of the screen's left edge.
        placeyourthumbx = -Screen.width;
        initializestarterseen();
        // Time.timeScale is set back to 1 in case a previous screen left time paused.
        Time.timeScale = 1;
        score = 0;
        combocount = 0;
        previouscombocount = 0;
        // Both colours are white with alpha 0, so the sprites they are applied to below start
        // invisible.
        c = new Color(1, 1, 1, 0);
        c1 = new Color(1, 1, 1, 0);
        // The meter bar is laid out against a 480 by 800 reference screen. At exactly 480 by 800
        // this gives x 80, y 75, width 320 and height 25.
        meterbarrect = new Rect(Screen.width * 80F / 480F, Screen.height * 75F / 800F, Screen.width / 1.5F, Screen.height * 25F / 800F);
        // Ten decrements empty the bar. At the 480 by 800 size each decrement is 32 pixels.
        meterbarwidthdecrement = meterbarrect.width / 10;
        checkresolution();
        create.initializeballposition();
        create.createSprite();
        create.createSpritesBgBalls();
        waveposition = new byte[15] {6, 14, 22, 28, 35, 43, 49, 57, 63, 70, 77, 84, 91, 97, 99};
        enemywaveposition = new byte[9] {20, 30, 40, 50, 60, 72, 80, 94, 93};
        highvoltagewaveposition = new byte[17] {7, 12, 18, 24, 32, 38, 45, 52, 65, 74, 82, 89, 76, 86, 89, 95, 98};
        powerupsvalue = new byte[4] {10, 11, 12, 13};
        enemyupsvalue = new byte[2] {14, 15};
        // The three colours are drawn with rejection loops until they differ. colorindex therefore
        // needs at least three distinct values, and at least four for color5 below, or a loop
        // never ends.
        color1 = colorindex[Random.Range(0, colorindex.Length)];
        color2 = colorindex[Random.Range(0, colorindex.Length)];
        while(color1==color2)
        {
            color2 = colorindex[Random.Range(0, colorindex.Length)];
        }
        color3 = colorindex[Random.Range(0, colorindex.Length)];
        while(color1==color3 || color2==color3)
        {
            color3 = colorindex[Random.Range(0, colorindex.Length)];
        }
        // color2 becomes 2 (pink); whichever of color1 and color3 drew 2 takes color2's value.
        if(color1==2)
        {
            color1 = color2;
        }
        else if(color3==2)
        {
            color3 = color2;
        }
        // Tracing the swap: if 2, 5 and 7 are drawn, color1 takes 5 and color2 becomes 2, leaving
        // 5, 2 and 7. If neither color1 nor color3 drew 2, color2 is simply overwritten. Either
        // way the three colours stay distinct.
        color2 = 2;
        // color5 must differ from the first three colours. color4 is drawn with no constraint and
        // may equal any of them.
        color5 = colorindex[Random.Range(0, colorindex.Length)];
        while(color1==color5 || color2==color5 || color3==color5)
        {
            color5 = colorindex[Random.Range(0, colorindex.Length)];
        }
        color4 = colorindex[Random.Range(0, colorindex.Length)];
        // Sprites 6 to 10 all take color2, which is always 2 at this point.
        spriteMan.sprites[6].colorvalue = color2;
        spriteMan.sprites[7].colorvalue = color2;
        spriteMan.sprites[8].colorvalue = color2;
        spriteMan.sprites[9].colorvalue = color2;
        spriteMan.sprites[10].colorvalue = color2;
        startgame = true;
        // These are x positions for each row count. All three span -4.5 to 1.5, with lanes 1.5
        // apart for five rows, 2 apart for four rows and 3 apart for three rows.
        storeposition5 = new float[5] { -4.5f, -3f, -1.5f, 0f, 1.5f };
        storeposition3 = new float[3] { -4.5f, -1.5f, 1.5f };
        storeposition4 = new float[4] { -4.5f, -2.5f, -0.5f, 1.5f };
        // Sprites 14 and 13 are given the transparent colours c and c1.
        spriteMan.sprites[14].SetColor(c);
        spriteMan.sprites[13].SetColor(c1);
        // The list takes ten entries of blastball1position, followed by one each for mega, bonus,
        // freeze, perfect, high-voltage and enemy blasts. Index 10 onward are the special blasts.
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.blastball1position);
        spriteposition.Add(create.megablastposition);
        spriteposition.Add(create.bonusblastposition);
        spriteposition.Add(create.freezblastposition);
        spriteposition.Add(create.perfectblastposition);
        spriteposition.Add(create.highvoltageblastposition);
        spriteposition.Add(create.enemyblastposition);
		// In zen mode the saved row count chooses the layout. A value other than 3, 4 or 5 sets no
		// row flag and leaves Sprite.storeposition unchanged.
		if(mainmenujay.isInZenMode)
		{
			rows=mainmenujay.rowsno;
			if(rows==3)
			{
				isrow3 = true;
				call3rowsdata();
				Sprite.storeposition=storeposition3;
			}
			else if(rows==4)
			{
				isrow4 = true;
				call4rowsdata();
				Sprite.storeposition=storeposition4;
			}
			else if(rows==5)
			{
				isrow5 = true;
				call5rowsdata();
				Sprite.storeposition=storeposition5;
			}
		}
		else if(mainmenujay.survivalclick)
		{
			// Start sets survivalclick to true earlier, so outside zen mode this three-row branch
			// is the one taken.
			isrow3 = true;
			call3rowsdata();
			Sprite.storeposition=storeposition3;
		}
		
		// managewave runs only after the row layout and the wave tables above are in place.
		managewave();
		
        // sfornewbe keeps references to sprites 11 and 12 from spriteMan.
        sfornewbe = new Sprite[2];
        sfornewbe[0] = spriteMan.sprites[11];
        sfornewbe[1] = spriteMan.sprites[12];
	}
	
    void Update()
    {
        // The background balls are drawn every frame, during the intro and after a failure as well
        // as during play.
        bgBallsDrawing();
        if (!levefailscript)
        {
            // While startseen is set, the countdown intro runs in place of any gameplay step.
            if (startseen)
            {
                starterseen();
                updatestarterseen();
            }
            else if (!pausescreen && !exitprompt)
            {
                // The gameplay steps run in this fixed order each frame. Setting pausescreen or
                // exitprompt skips all of them.
                touchbolt();
                managewaveandrows();
                blastcontrolsystem();
                manageupdate();
                checkifblastandfindmovement();
            }
        }
        else if (levefailscript)
        {
            if (levelfail.isHold1)
            {
                // isHold1 is cleared before the load so the request is not repeated on the next
                // frame.
                levelfail.isHold1 = false;
                loading = true;
                Application.LoadLevel("Line 2");
            }
        }
        // Escape opens the exit prompt during play, which stops the gameplay steps from the next
        // frame. After a failure it loads the main menu instead.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
			if (!levefailscript)
            {
                exitprompt = true;
            }
            else
            {
                loading = true;
                Application.LoadLevel("Mainmenu");
            }
            // Both Escape cases set levelcomfail, reset musicseen1 to 0 and clear SoundChange.
            bolt1.levelcomfail = true;

            mainmenujay.musicseen1 = 0;
            SoundController.SoundChange = false;
        }
    }

    private void updatestarterseen()
    {
        // Only the current plane, picked by icount, is animated. Nothing happens until
        // startanimation is set.
        if (startanimation)
        {
            // The current plane is placed at y 1 and scaled on x and z by size each frame.
            startingpoint[icount].transform.localScale = new Vector3(size,1, size);
            startingpoint[icount].transform.position = new Vector3(-1, 1, 0);
            startingpoint[icount].transform.rotation = rot;
            // rot is rebuilt after it has been applied, so the plane shows the angle from the
            // previous frame.
            rot=Quaternion.Euler(xrot,yrot,0);
            if (size < 600F)
            {
                if (icount < 3)
                {
                    // Starting from 200, growing to 600 at 400 per second takes 1 second. Spinning
                    // 180 degrees at 900 degrees per second takes 0.2 seconds, so a plane makes
                    // about five half-turns while it grows.
                    size = Mathf.MoveTowards(size, 600F, 400F * Time.deltaTime);
                    yrot = Mathf.MoveTowards(yrot, yrotTarget, 900F * Time.deltaTime);
                }
                else
                {
                    // The last plane skips the growth and spin and jumps straight to full size.
                    size = 600F;
                }
                // yrot bounces between 180 and 0. Its target flips each time MoveTowards lands
                // exactly on an end.
                if (yrot == 180F)
                {
                    yrotTarget = 0F;

                }
                else if (yrot == 0F)
                {
                    yrotTarget = 180F;
                }
            }
            else
            {
                // musicseen1 is set to 18, 17 and 16 for planes 0, 1 and 2. The inequality check
                // makes this, and the SoundChange reset, happen once per plane rather than on
                // every frame.
                if (icount < 3 && mainmenujay.musicseen1!=(byte)(18-icount))
                {
                    mainmenujay.musicseen1 = (byte)(18 - icount);
                    SoundController.SoundChange = false;
                }
                // The angle returns to face-on with the next target at 0, ready for the next
                // plane.
                xrot = 90F;
                yrot = 180F;
				yrotTarget=0;
        		rot=Quaternion.Euler(xrot,yrot,0);
                // The fade takes alpha from 0.686 to 0 at 2.2 per second, about 0.31 seconds.
                alpha = Mathf.MoveTowards(alpha, 0, 2.2F * Time.deltaTime);
                color = new Color(r, g, b, alpha);
                startingpoint[icount].renderer.material.SetColor("_TintColor", color);
                // MoveTowards reaches 0 exactly, so this check is certain to pass once the fade
                // finishes.
                if (alpha <= 0.0057F)
                {
                    if (icount < 3)
                    {
                        // The finished plane is parked at y 15, alpha is reset, and the next plane
                        // becomes current.
                        startingpoint[icount].transform.position = new Vector3(-1, 15, -1);
                        alpha = 0.686F;
                        icount++;
                    }
                    else
                    {
                        // After the last plane, musicseen1 is set to 15. Whichever of spriteMan3
                        // sprites 11 and 12 is marked destroy is hidden and moved down to y -14.
                        mainmenujay.musicseen1 = 15;
                        SoundController.SoundChange = false;
                        if (spriteMan3.sprites[11].destroy)
                        {
                            spriteMan3.sprites[11].hidden = true;
                            spriteMan3.sprites[11].client.transform.position = new Vector3(-4.5f, -14f, 0);
                        }
                        else if (spriteMan3.sprites[12].destroy)
                        {
                            spriteMan3.sprites[12].hidden = true;
                            spriteMan3.sprites[12].client.transform.position = new Vector3(-4.5f, -14f, 0);
                        }
                        // Clearing startseen hands Update over to the gameplay steps from the next
                        // frame.
                        startseen = false;
                        startanimation = false;
                        stopcollision = false;
                        SoundController.SoundChangevalue = 0;
                        SoundController.SoundChange = false;
                    }
                    // size goes back to 200 so the next plane grows from the same starting size.
                    size = 200F;
                    stopCounter = 0;
                }

            }
        }


    }
}
