/*
 * Sets up a round of a ball-blasting game and drives it frame by frame. Start restores saved
 * settings from PlayerPrefs, builds the sprites through createSpritescript, picks distinct ball
 * colours and sets up 3, 4 or 5 columns from mainmenujay.rowsno. While levelcomfail is false,
 * Update runs one of two paths: the thumb-placement intro (starterseen, then updatestarterseen)
 * while startseen is set, or the gameplay chain that starts with touchbolt. Once levelcomfail is
 * set, Update only waits for the complete or fail screen's hold flag before loading the "Line"
 * scene. updatedata respawns balls that reach the top band and steps the two fade animations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class bolt1 : MonoBehaviour
{
    void Start()
    {
        // Finds the object named Engine and gets its JalvonixAdsENGINE component, which is used
        // for the banner at the end of Start.
        engineobj = GameObject.Find("Engine").GetComponent("JalvonixAdsENGINE") as JalvonixAdsENGINE;
        // Collisions start enabled. touchbolt sets this flag when it pauses the game, and
        // updatestarterseen clears it again when the intro ends.
        quickplay.stopcollision = false;
        highscore = 0;
        // Reads the saved high score if there is one. Otherwise the key is created with 0, so
        // later reads of "Highscore" always find a value.
        if (PlayerPrefs.HasKey("Highscore"))
        {
            highscore = PlayerPrefs.GetInt("Highscore");
        }
        else
        {
            PlayerPrefs.SetInt("Highscore", highscore);
        }
        SoundController.SoundChangevalue = 4;
        levelcompletescript = false;
        levefailscript = false;
        create = new createSpritescript(spriteMan, BgspriteManager, ballPrefab, otherPrefab, canPrefab, backbgprefab);
        // The stored loading index flips between 0 and 1 on each Start. A stored 0, or a missing
        // key, which GetInt returns as 0, becomes 1. A stored 1 or more becomes 0 and is saved
        // back.
        lindex = PlayerPrefs.GetInt("loadingindex");
        if (lindex < 1)
        {
            lindex += 1;
        }
        else
        {
            lindex = 0;
        }
        PlayerPrefs.SetInt("loadingindex", lindex);
        levelcomfail = false;
        loadImages = new LoadImages();
        loadImages.loadgameplaybutton();
        // Same pattern as the sfx key below: a missing music key is seeded from musicon's current
        // value, and an existing one overwrites musicon, cast to byte.
        if (!PlayerPrefs.HasKey("SoundPrefab"))
        {
            PlayerPrefs.SetInt("SoundPrefab", musicon);
        }
        else
        {
            musicon = (byte)PlayerPrefs.GetInt("SoundPrefab");
        }
        // If the sfx key is missing, it is seeded from sfxon.
        if (!PlayerPrefs.HasKey("SfxPrefab"))
        {
            PlayerPrefs.SetInt("SfxPrefab", sfxon);
        }
        else
        {
            sfxon = (byte)PlayerPrefs.GetInt("SfxPrefab");
        }
        // starterseen reads this value. Its two-thumb branch needs a non-zero value and its
        // one-thumb branch needs a value other than 1. So 0 (also what a missing key gives) means
        // one thumb, and 1 means two thumbs.
        mainmenujay.singletouchdetection = (byte)PlayerPrefs.GetInt("TouchState");
        // Starting pose and alpha for the intro countdown objects. The same rotation values are
        // restored in starterseen, updatestarterseen and touchbolt, so every restart of the
        // countdown begins from this pose.
        xrot = 90;
        yrot = 180;
        xrotTarget = -90;
        yrotTarget = 0;
        alpha = 0.686f;
        rot = Quaternion.Euler(xrot, yrot, 0);
        placeyourthumbx = -Screen.width;
        initializestarterseen();
        Time.timeScale = 1;
        score = 0;
        combocount = 0;
        previouscombocount = 0;
        // Both colours start fully transparent. coloranimation and coloranimation1 raise their
        // alpha to 1 and lower it again, and updatedata applies them to sprites 13 and 14.
        c = new Color(1f, 1f, 1f, 0f);
        c1 = new Color(1f, 1f, 1f, 0f);
        // Scales a 480x800 reference layout to the screen. On a 960x1600 screen the bar is x 160,
        // y 150, width 640 (two thirds of the width) and height 50.
        meterbarrect = new Rect(Screen.width * 80f / 480f, Screen.height * 75f / 800f, Screen.width / 1.5f, Screen.height * 25f / 800f);
        // A tenth of the bar's width, so ten decrements use up the whole width. In the 960-wide
        // example above, that is 64 each.
        meterbarwidthdecrement = meterbarrect.width / 10;
        checkresolution();
        waveposition = new byte[] { 6, 14, 22, 28, 35, 43, 49, 57, 63, 70, 77, 84, 91, 97, 99 };
        enemywaveposition = new byte[] { 20, 30, 40, 50, 60, 72, 80, 94, 93 };
        highvoltagewaveposition = new byte[] { 7, 15, 21, 26, 31, 36, 42, 50, 56, 61, 66, 71, 76, 81, 83, 86, 89, 92, 95, 98, 100 };
        powerupsvalue = new byte[] { 10, 11, 12, 13 };
        enemyupsvalue = new byte[] { 14, 15 };
        // color1 is fixed at 2. color2, color3 and color5 are redrawn until each differs from
        // those chosen before it, so these four are distinct. color4 is drawn without a check and
        // may equal any of them. The loops only end if colorindex holds at least three distinct
        // values other than 2.
        color1 = 2;
        color2 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        while (color1 == color2)
        {
            color2 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        }
        color3 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        while (color1 == color3 || color2 == color3)
        {
            color3 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        }
        color5 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        while (color1 == color5 || color2 == color5 || color3 == color5)
        {
            color5 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        }
        color4 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        startgame = true;
        // Column coordinates for each layout: five columns 1.5 apart from -4.5 to 1.5, three
        // columns 3 apart, four columns 2 apart. Only the array that matches rows is copied into
        // the static Sprite.storeposition below.
        storeposition5 = new float[] { -4.5f, -3, -1.5f, 0, 1.5f };
        storeposition3 = new float[] { -4.5f, -1.5f, 1.5f };
        storeposition4 = new float[] { -4.5f, -2.5f, -0.5f, 1.5f };
        // The sprite indexing below reads spriteMan.sprites 6 to 14 only after these three calls
        // have run.
        create.initializeballposition();
        create.createSprite();
        create.createSpritesBgBalls();
        // Sprites 6 to 10 are the falling balls, and all five start on color2. updatedata only
        // visits indices 6 to rows+5, so with 3 rows only 6 to 8 are ever respawned.
        spriteMan.sprites[6].colorvalue = color2;
        spriteMan.sprites[7].colorvalue = color2;
        spriteMan.sprites[8].colorvalue = color2;
        spriteMan.sprites[9].colorvalue = color2;
        spriteMan.sprites[10].colorvalue = color2;
        // Sprite 14 gets c and sprite 13 gets c1 here. updatedata later sends c to sprite 13, and
        // sends c1 to 14, or to 13 while meterbarevent is set.
        spriteMan.sprites[14].SetColor(c);
        spriteMan.sprites[13].SetColor(c1);
        // spriteposition ends up with 16 entries in a fixed order. Indices 0 to 9 are copies of
        // blastball1position. Then 10 is mega, 11 bonus, 12 freeze, 13 perfect, 14 high voltage
        // and 15 enemy blast. Code that indexes this list depends on that order.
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
        // Only 3, 4 and 5 are handled. Any other value leaves every isrow flag false, skips the
        // row data calls and leaves Sprite.storeposition unchanged.
        rows = mainmenujay.rowsno;
        if (rows == 3)
        {
            isrow3 = true;
            call3rowsdata();
            Sprite.storeposition = storeposition3;
        }
        else if (rows == 4)
        {
            isrow4 = true;
            call4rowsdata();
            Sprite.storeposition = storeposition4;
        }
        else if (rows == 5)
        {
            isrow5 = true;
            call5rowsdata();
            Sprite.storeposition = storeposition5;
        }
        managewave();
        // Holds the two thumb sprites, 11 and 12, which starterseen moves under the player's
        // fingers.
        sfornewbe = new Sprite[2];
        sfornewbe[0] = spriteMan.sprites[11];
        sfornewbe[1] = spriteMan.sprites[12];
        level1data();
        // Shows a banner through the engine component that Start looked up on its first line.
        engineobj.showBannerAdmob();
        Debug.Log("cdsbvjkzbnlksdbmzlvajdnzljmvbd lzmbad  bcnxzknavclzjkvbeakhznbvadzm fevndaznvaljzb");
    }

    void Update()
    {  
        // Background balls are drawn every frame, including during the intro, the pause and after
        // the level ends.
        bgBallsDrawing();
        Debug.Log("startseen==="+ startseen);
        if (!levelcomfail)
        {
            // Level 1 also needs currentobjectivecounter to reach 200 before gameplay runs. Other
            // levels start gameplay as soon as the intro is over and neither the pause screen nor
            // the exit prompt is up.
            switch (Level)
            {
                case 1:
                    if (startseen)
                    {
                        starterseen();
                        updatestarterseen();
                    }
                    else if (!pausescreen && currentobjectivecounter >= 200 && !exitprompt)
                    {
                        touchbolt();
                        managewaveandrows();
                        blastcontrolsystem();
                        manageupdate();
                        checkifblastandfindmovement();
                    }
                    break;
                default:
                    if (startseen)
                    {
                        starterseen();
                        updatestarterseen();
                    }
                    else if (!pausescreen && !exitprompt)
                    {
                        touchbolt();
                        managewaveandrows();
                        blastcontrolsystem();
                        manageupdate();
                        checkifblastandfindmovement();
                    }
                    break;
            }
        }
        else if (levelcompletescript)
        {
            // The hold flag is cleared before the scene load, so a single hold starts only one
            // load.
            if (levelcomplete.isHold2)
            {
                levelcomplete.isHold2 = false;
                loading = true;

                    Application.LoadLevel("Line");
             }
        }
        else if (levefailscript)
        {
            if (levelfail.isHold1)
            {
                levelfail.isHold1 = false;
                loading = true;
                    Application.LoadLevel("Line");

                }
        }

        // During play, Escape raises the exit prompt. On the complete or fail screens it loads the
        // selection scene instead. Either way levelcomfail is set, which stops the gameplay path
        // in Update. Each musicseen1 assignment in this class is followed by SoundChange = false.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (!levelcompletescript && !levefailscript)
            {
                exitprompt = true;
            }
            else
            {
                loading = true;
                    Application.LoadLevel("selectionscene");
            }
            levelcomfail = true;
            mainmenujay.musicseen1=0 ;
            SoundController.SoundChange=false ;
        }
    }

    /// <summary>
    /// Runs the countdown once a thumb is in place (startanimation). Objects 0 to 2 grow toward
    /// size 600 at 400 per second while yrot swings between 180 and 0. At 600 they fade out from
    /// alpha 0.686 at 2.2 per second, about 0.31 s, and then the next object begins. Object 3 jumps
    /// straight to 600. When object 3 has faded, the intro ends.
    /// </summary>
    private void updatestarterseen()
    {

        if (startanimation)
        {
            startingpoint[icount].transform.localScale = new Vector3(size, 1, size);
            startingpoint[icount].transform.position = new Vector3(-1, 1, 0f);
            startingpoint[icount].transform.rotation = rot;
            rot = Quaternion.Euler(xrot, yrot, 0);
            if (size < 600)
            {
                if (icount < 3)
                {
                    size = Mathf.MoveTowards(size, 600, 400 * Time.deltaTime);
                    yrot = Mathf.MoveTowards(yrot, yrotTarget, 900 * Time.deltaTime);
                }
                else
                {
                    size = 600;
                }
                // yrot swings back and forth. When it reaches one end, the target switches to the
                // other. At 900 degrees per second, each half turn takes 0.2 s.
                if (yrot == 180)
                {
                    yrotTarget = 0;
                }
                else if (yrot == 0)
                {
                    yrotTarget = 180;
                }
            }
            else
            {
                if (icount < 3)
                {
                    // Objects 0, 1 and 2 request sound values 18, 17 and 16. The inequality check
                    // makes the request once per object instead of every frame of the fade.
                    if (mainmenujay.musicseen1 != 18 - icount)
                    {
                        mainmenujay.musicseen1 = (byte)(18 - icount);
                        SoundController.SoundChange = false;
                    }

                }
                // The rotation is held at its flat starting pose for the whole fade.
                xrot = 90;
                yrot = 180;
                yrotTarget = 0;
                rot = Quaternion.Euler(xrot, yrot, 0);
            alpha = Mathf.MoveTowards(alpha, 0, 2.2f * Time.deltaTime);
                color = new Color(r, g, b, alpha);
                startingpoint[icount].renderer.material.SetColor("_TintColor", color);
           
                // Fading stops just above zero. The object is then moved out of view to y 15, and
                // alpha is restored for the next one.
                if (alpha <= 0.0057f)
                {
                    if (icount < 3)
                    {
                        startingpoint[icount].transform.position = new Vector3(-1.0f, 15, -1);
                        alpha = 0.686f;
                        icount++;
                    }
                    else
                    {
                        mainmenujay.musicseen1 =15;
                        SoundController.SoundChange = false;
                         
                        // Hides the first thumb sprite whose destroy flag is set and parks it at y
                        // -14. If both sprites have the flag, only sprite 11 is handled.
                        if (spriteMan.sprites[11].destroy)
                        {
                            spriteMan.sprites[11].hidden = true;
                            spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -14f, 0f);
                        }
                        else if (spriteMan.sprites[12].destroy)
                        {
                            spriteMan.sprites[12].hidden = true;
                            spriteMan.sprites[12].client.transform.position = new Vector3(-4.5f, -14f, 0f);
                        }
                        // Clearing startseen switches Update to the gameplay path from the next
                        // frame on. Sound value 0 is stored for the SoundController.
                        startseen = false;
                        startanimation = false;
                        quickplay.stopcollision = false;
                        SoundController.SoundChangevalue = 0;
                        SoundController.SoundChange = false;
                    }
                    // Size 200 is the start size for the next object. Growing from 200 to 600 at
                    // 400 per second takes one second.
                    size = 200;
                    stopCounter = 0;
                }
            }
        }
    }

    /// <summary>
    /// Checks whether the player's thumbs are on the start targets. In two-thumb mode, with two or
    /// more touches, both rays must hit colliders tagged thumb1 and thumb2, in either order. If
    /// either ray misses, nothing changes. In one-thumb mode, a touch on thumb1 starts the
    /// countdown. Any other hit resets it to the first object.
    /// </summary>
    private void starterseen()
    {
        Ray ray, ray1;
        RaycastHit h, h1;
        Ray touch0Ray = default(Ray), touch1Ray = default(Ray);
        if (Input.touchCount > 1 && mainmenujay.singletouchdetection != 0)
        {
            ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
            ray1 = Camera.main.ScreenPointToRay(Input.GetTouch(1).position);
            if (startanimation)
            {
                spriteMan.sprites[11].client.transform.position = new Vector3(ray.origin.x, ray.origin.y, 0f);
                spriteMan.sprites[12].client.transform.position = new Vector3(ray1.origin.x, ray1.origin.y, 0f);
            }
            // Both raycasts reach 100 units. The tag test below only runs when both hit something.
            if (Physics.Raycast(ray, out h, 100) && Physics.Raycast(ray1, out h1, 100))
            {
                if ((h.collider.tag == "thumb1" && h1.collider.tag == "thumb2") || (h.collider.tag == "thumb2" && h1.collider.tag == "thumb1"))
                {
                    startanimation = true;
                    placeyourthumbx = -Screen.width;
                }
                else
                {
                    xrot = 90;
                    yrot = 180;
                    xrotTarget = -90;
                    yrotTarget = 0;
                    rot = Quaternion.Euler(xrot, yrot, 0);
                    icount = 0;
                    startanimation = false;
                    spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0f);
                    spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0f);
                }
            }
        }
        else if (Input.touchCount > 0 && mainmenujay.singletouchdetection != 1)
        {
            RaycastHit hit;

            if (Input.touchCount > 1)
            {
                touch1Ray = Camera.main.ScreenPointToRay(Input.GetTouch(1).position);
                touch0Ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                // Either finger can hold thumb1. whichtouch records which finger did, and the
                // later check moves the thumb sprite with that finger.
                if (Physics.Raycast(touch0Ray, out hit, 100) && hit.collider.tag == "thumb1")
                {
                    startanimation = true;
                    placeyourthumbx = -Screen.width;
                    whichtouch = 0;
                }
                if (Physics.Raycast(touch1Ray, out hit, 100) && hit.collider.tag == "thumb1")
                {
                    startanimation = true;
                    placeyourthumbx = -Screen.width;
                    whichtouch = 1;
                }
                // The reset only happens while whichtouch still holds 3. Neither touch sets that
                // here, so it comes from elsewhere.
                if (whichtouch == 3)
                {
                    xrot = 90;
                    yrot = 180;
                    xrotTarget = -90;
                    yrotTarget = 0;
                    rot = Quaternion.Euler(xrot, yrot, 0);
                    icount = 0;
                    startanimation = false;
                    spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0f);
                }
            }
            else if (Input.touchCount <= 1)
            {
                touch0Ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
                if (Physics.Raycast(touch0Ray, out hit, 100))
                {
                    if (hit.collider.tag == "thumb1")
                    {
                        startanimation = true;
                        placeyourthumbx = -Screen.width;
                        whichtouch = 0;
                    }
                    else
                    {
                        xrot = 90;
                        yrot = 180;
                        xrotTarget = -90;
                        yrotTarget = 0;
                        rot = Quaternion.Euler(xrot, yrot, 0);
                        icount = 0;
                        startanimation = false;
                        spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0f);
                    }
                }
            }
            // The thumb sprite follows the finger that hit thumb1. touch1Ray is only set when two
            // fingers are down, so a single finger is always followed through touch0Ray.
            if (startanimation)
            {
                if (whichtouch == 0 || Input.touchCount == 1)
                {
                    spriteMan.sprites[11].client.transform.position = new Vector3(touch0Ray.origin.x, touch0Ray.origin.y, 0f);
                }
                else
                {
                    spriteMan.sprites[11].client.transform.position = new Vector3(touch1Ray.origin.x, touch1Ray.origin.y, 0f);
                }
            }
        }
        else
        {
            for (byte i = 0; i < 4; i++)
            {
                startingpoint[i].transform.position = new Vector3(-1, 15, -1);
            }
            xrot = 90;
            yrot = 180;
            xrotTarget = -90;
            yrotTarget = 0;
            rot = Quaternion.Euler(xrot, yrot, 0);
            icount = 0;
            if (mainmenujay.singletouchdetection != 0)
            {
                spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0f);
                spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0f);
            }
            else
            {
                spriteMan.sprites[11].client.transform.position = new Vector3(-1.5f, -4.3f, 0f);
            }
            startanimation = false;
        }
    }

    /// <summary>
    /// Keeps one tracker per finger. Each frame every tracker is cleaned, trackers for current
    /// touches are updated (or created for a new fingerId), and any tracker left with isDirty false
    /// is ended. Ended trackers are collected in a separate list first, so trackers is not changed
    /// while it is being enumerated.
    /// </summary>
    private void touchbolt()
    {
        foreach (NewBehaviourScript tracker in trackers)
        {
            tracker.Clean();
        }
        foreach (Touch touch in Input.touches)
        {
            NewBehaviourScript tracker =
                (NewBehaviourScript)trackerLookup[touch.fingerId];
            if (tracker != null)
            {
                tracker.Update(touch);
            }
            else
            {
                tracker = BeginTracking(touch);
            }
        }
        ArrayList trackersToRemove = new ArrayList();
        foreach (NewBehaviourScript tracker in trackers)
        {
            if (!tracker.isDirty)
            {
                trackersToRemove.Add(tracker);
            }
        }
        foreach (NewBehaviourScript tracker in trackersToRemove)
        {
            EndTracking(tracker);
        }
        // The pause is counted in frames, not seconds. After 11 frames in a row with no touch, the
        // game pauses: time stops, collisions are blocked, levelcomfail ends the gameplay path and
        // both thumb sprites are hidden. At 60 fps that is about 0.18 s. Any touch, or an open
        // exit prompt, resets or blocks the count.
        if (Input.touchCount == 0 && !exitprompt)
        {
            pausescreencounter++;
            if (pausescreencounter > 10)
            {
                quickplay.stopcollision = true;
                levelcomfail = true;
                SoundController.SoundChange = false ;
                Time.timeScale = 0;
                xrot = 90;
                yrot = 180;
                xrotTarget = -90;
                yrotTarget = 0;
                rot = Quaternion.Euler(xrot, yrot, 0);
                icount = 0;
                alpha = 0.686f;
                spriteMan.sprites[11].hidden = true;
                spriteMan.sprites[12].hidden = true;
                pausescreencounter = 0;
                pausescreen = true;
            }
        }
        else
        {
            pausescreencounter = 0;
        }
    }
    /// <summary>
    /// Adds the tracker to both the list and the fingerId lookup, so touchbolt finds it again on
    /// the next frame.
    /// </summary>
    NewBehaviourScript BeginTracking(Touch touch)
    {

        NewBehaviourScript newTracker = new NewBehaviourScript(touch);
        trackers.Add(newTracker);
        trackerLookup[touch.fingerId] = newTracker;


        return newTracker;
    }
    /// <summary>
    /// Nulling the lookup entry means a later touch with the same fingerId gets a new tracker from
    /// BeginTracking instead of reusing the ended one.
    /// </summary>
    void EndTracking(NewBehaviourScript tracker)
    {
        tracker.End();
        trackers.Remove(tracker);
        trackerLookup[tracker.fingerId] = null;
    }

    /// <summary>
    /// Respawns each active ball (indices 6 to rows+5) whose y1 has reached 9.2. A held bolt only
    /// marks the ball as held. Otherwise pending specials win in order: power-up (colour 13), enemy
    /// (15), then high voltage (14). Each consumes its flag, so one ball takes each pending
    /// special. Enemy and high voltage balls also move sprite 5 to the ball's x and show it. Normal
    /// balls take colorindexvalue[i - 6], or color1 with megavalue while megatouch is set.
    /// </summary>
    private void updatedata()
    {
        if (managewaveboolean)
        {
            // The flag is false while the loop runs and is set back to true afterwards, so the
            // block runs only when the flag is already true on entry.
            managewaveboolean = false;
            for (byte i = 6; i < rows + 6; i++)
            {
                if (spriteMan.sprites[i].y1 >= 9.2f)
                {
                    if (boltonhold)
                    {
                        spriteMan.sprites[i].hold = true;
                    }
                    else
                    {
                        if (powerupsshouldcome)
                        {
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].colorvalue = 13;
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.2f;
                            spriteMan.sprites[i].findfreeposition(rows);
                            powerupsshouldcome = false  ;
                            mainmenujay.musicseen1 = 11;
                            SoundController.SoundChange = false;
                            
                        }
                        else if (enemyshouldcome)
                        {
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].colorvalue = 15;
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.2f;
                            spriteMan.sprites[i].findfreeposition(rows);
                            spriteMan.sprites[5].x1 = spriteMan.sprites[i].x1;
                            spriteMan.sprites[5].client.transform.position = new Vector3(spriteMan.sprites[5].x1, spriteMan.sprites[5].client.transform.position.y, 0);
                            spriteMan.sprites[5].hidden = false;
                            enemyshouldcome = false;
                            mainmenujay.musicseen1 = 12;
                            SoundController.SoundChange = false;
                        }
                        else if (highvoltageshouldcome)
                        {
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].colorvalue = 14;
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.2f;
                            spriteMan.sprites[i].findfreeposition(rows);

                            spriteMan.sprites[5].x1 = spriteMan.sprites[i].x1;
                            spriteMan.sprites[5].client.transform.position = new Vector3(spriteMan.sprites[5].x1, spriteMan.sprites[5].client.transform.position.y, 0);
                            spriteMan.sprites[5].hidden = false;
                            highvoltageshouldcome = false;
                            mainmenujay.musicseen1 = 13;
                            SoundController.SoundChange = false;
                        }
                        else if (!megatouch)
                        {
                            spriteMan.sprites[i].colorvalue = colorindexvalue[i - 6];
                        }
                        else
                        {
                            spriteMan.sprites[i].colorvalue = color1;
                            spriteMan.sprites[i].megavalue = true;
                        }
                        // Only the first branch, score below 3000, uses the base speed. Each
                        // higher band adds 0.1, so above 20000 the boost is 0.3. After that, round
                        // is set and this block never runs again, so later respawns keep their
                        // previous velocity. Special balls (13 to 15) keep their own +0.2 speed.
                        if (!round && spriteMan.sprites[i].colorvalue < 13)
                        {
                            if (score < 3000)
                            {
                                spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)];
                            }
                            else if (score >= 3000 && score <= 10000)
                            {
                                spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.1f;
                            }
                            else if (score > 10000 && score <= 20000)
                            {
                                spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.2f;
                            }
                            else if (score > 20000)
                            {
                                spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.3f;
                                round = true;
                            }
                        }

                        // Colours 0, 1, 2 and 4 become 5, 6, 7 and 9 at size 3.8 when their double
                        // flag is set. Otherwise they stay normal at size 2.8. For example, colour
                        // 1 with doublecolor2value becomes colour 6. Colour 3 matches no branch,
                        // so it keeps its previous size and position.
                        if (spriteMan.sprites[i].colorvalue == 0 && doublecolor1value)
                        {
                            Debug.Log("0");
                            spriteMan.sprites[i].colorvalue = 5;
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 0 && !doublecolor1value)
                        {
                            spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 1 && doublecolor2value)
                        {
                            Debug.Log("1");
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].colorvalue = 6;
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 1 && !doublecolor2value)
                        {
                            spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
                            Debug.Log("1");
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 2 && doublecolor3value)
                        {
                        
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].colorvalue = 7;
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 2 && !doublecolor3value)
                        {
                            spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 4 && doublecolor5value)
                        {
                            spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                            spriteMan.sprites[i].colorvalue = 9;
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                        else if (spriteMan.sprites[i].colorvalue == 4 && !doublecolor5value)
                        {
                            spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
                            spriteMan.sprites[i].findfreeposition(rows);
                        }
                    }
                }
            }
            managewaveboolean = true;
        }
        // alphavalue is 1 when no fade is running, and coloranimation sets it back to 1 when it
        // finishes. c is applied before it is stepped, so the sprite shows the previous frame's
        // alpha.
        if (alphavalue != 1)
        {
            spriteMan.sprites[13].SetColor(c);
            coloranimation();
        }
        if (alphavalue1 != 1)
        {
            // While meterbarevent is set, c1 goes to sprite 13 instead of 14. coloranimation1
            // clears the flag when its fade ends.
            if (!meterbarevent)
            {
                spriteMan.sprites[14].SetColor(c1);
                coloranimation1();
            }
            else
            {
                spriteMan.sprites[13].SetColor(c1);
                coloranimation1();
            }
        }
    }

    /// <summary>
    /// Fades c in at 2.5 per second (0.4 s from 0), then counts frames at full alpha until
    /// alphacounter passes 60, which takes 61 frames. It then fades out at the same rate. When
    /// alpha reaches 0, it ends with alphavalue 1 and combocountcomplete1 0. The exact comparisons
    /// with 1 and 0 work because MoveTowards returns the target exactly once it is within one step.
    /// </summary>
    private void coloranimation()
    {
        if (alphavalue == 0 && alphacounter <= 60)
        {
            if (!(c.a.Equals(1f)))
            {                
                c.a = Mathf.MoveTowards(c.a, 1f, 2.5f * Time.deltaTime);
            }
            else
            {
                alphavalue = 0;
                alphacounter++;
            }
        }
        if (alphacounter > 60)
        {
            if (!(c.a.Equals(0f)))
            {
                c.a = Mathf.MoveTowards(c.a, 0f, 2.5f * Time.deltaTime);
            }
            else
            {
                alphacounter = 0;
                alphavalue = 1;
                combocountcomplete1 = 0;                
            }
        }
    }
    /// <summary>
    /// Same three phases as coloranimation, but quicker. It fades in at 10.5 per second (about 0.1
    /// s), holds until alphacounter1 passes 15 (16 frames) and fades out at 7.5 per second (about
    /// 0.13 s). It also clears meterbarevent at the end, so updatedata goes back to sprite 14.
    /// </summary>
    private void coloranimation1()
    {

        if (alphavalue1 == 0 && alphacounter1 <= 15)
        {
            if (!(c1.a.Equals(1f)))
            {
                c1.a = Mathf.MoveTowards(c1.a, 1f, 10.5f * Time.deltaTime);
            }
            else
            {
                alphavalue1 = 0;
                alphacounter1++;
            }
        }
        if (alphacounter1 > 15)
        {
            if (!(c1.a.Equals(0f)))
            {
                c1.a = Mathf.MoveTowards(c1.a, 0f, 7.5f * Time.deltaTime);
            }
            else
            {
                alphacounter1 = 0;
                alphavalue1 = 1;
                combocountcomplete1 = 0;
                meterbarevent = false;          
            }
        }
    }
}
