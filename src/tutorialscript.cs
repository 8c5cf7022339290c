/*
 * Runs a guided two-thumb tutorial scene in which coloured balls fall in three lanes, and each
 * cleared ball moves a scripted sequence of steps forward. Start builds the sprites through
 * createSpritescript, loads textures and stored preferences, picks colours and lays out three
 * columns. Each frame of play, Update then calls five methods in a fixed order: touches are
 * tracked, blasted balls are recycled and scored in findanimationstatus, ballscalled sets the lane
 * values for the current step, updatedata respawns balls that sit at the top, and
 * checkifblastandfindmovement animates and moves them. Lane values, streak counters, the life
 * meter held in meterbarrect and several static flags form shared state that these methods and
 * OnGUI read and write; OnGUI draws the step banners, meter, score and pause menu. Scene changes
 * go through a loading flag counted in Update, and OnDestroy resets the statics that outlive the
 * scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Unity calls Start once, Update every frame, OnGUI once per GUI event (so possibly several times
/// a frame), and OnDestroy when the scene unloads. Many fields are static so that other classes can
/// read them. Statics keep their values into the next scene, which is why refreshlevel puts them
/// back.
/// </summary>
public class tutorialscript : MonoBehaviour
{
	
	/// <summary>
	/// Sprite slots are used by index throughout. Slots 0 to 4 are placed along the bottom row by
	/// the call*rowsdata methods, 5 is moved under enemy and high-voltage balls, and 6 to 10 are
	/// the falling lanes. Slots 11 and 12 follow the two thumbs, 13 shows the missed-combo stars
	/// and 14 the score popup. Every lookup expects createSpritescript to have filled at least
	/// fifteen sprites first.
	/// </summary>
	public SpriteManager spriteMan;
	/// <summary>
	/// Banner drawn at updatex while allboltareonhold is 1, just before the lane layout switches.
	/// </summary>
	private Texture updating;
	private Texture scoreheader;
	/// <summary>
	/// Full-screen overlay that OnGUI draws while freezscreencome is 1.
	/// </summary>
	private Texture freezscreen;
	/// <summary>
	/// Background of the life meter. It is always drawn at full width, so the shrinking meterbar
	/// over it shows how much has been lost.
	/// </summary>
	private Texture meterbarbg;
	private Texture meterbar;
	private Texture resumebutton;
	private Texture restartbutton;
	private Texture quitbutton;
	private Texture backgroundpausescreen;
	private Texture left;
	private Texture right;
	/// <summary>
	/// Prompt that slides in during the two-thumb countdown while the countdown has not yet
	/// started.
	/// </summary>
	private Texture placeyourthumbTexture;
	private Texture barglow;
    private Texture yellowblock;
    private Texture blueblock;
    private Texture greenblock;
    private Texture redblock;
    private Texture currentobjectiveTexture;
    /// <summary>
    /// Step banners: tuto1 to tuto6 go with the flags tutoxstart to tutox6start, and OnGUI draws
    /// only the first raised flag in that order.
    /// </summary>
    private Texture tuto1;
    private Texture tuto2;
    private Texture tuto3;
    private Texture tuto4;
    private Texture tuto5;
    private Texture tuto6;
    /// <summary>
    /// The four prefabs are handed to createSpritescript, which builds the sprites from them.
    /// </summary>
    public GameObject canPrefab;
    public GameObject ballPrefab;
    public GameObject backbgprefab;
    public GameObject otherPrefab;
	
	/// <summary>
	/// Column x positions for five, four and three lanes. Each set spans -4.5 to 1.5, with spacing
	/// 1.5, 2 and 3. The active set is copied into Sprite.storeposition whenever the layout
	/// changes.
	/// </summary>
	private float[] storeposition5;
	private float[] storeposition4;
	private float[] storeposition3;
	
	public static byte count;
	/// <summary>
	/// Static, so it keeps its value across scene loads. refreshlevel sets it back to 0, managewave
	/// picks lane values from it, and the wave schedules are compared against it.
	/// </summary>
	public static byte wave;
	/// <summary>
	/// Calls counted by managewaveandrows. A wave check runs once it passes 140, after which it
	/// restarts at 0. It does not advance while boltonhold is set.
	/// </summary>
	private byte wavecounter;
	/// <summary>
	/// Stored music and effects settings. On first run 0 is written; on later runs the stored value
	/// is read.
	/// </summary>
	private byte musicon;
	private byte sfxon;
	/// <summary>
	/// Shared-mode streak counters: how many balls of one colour have been cleared in a row. Three
	/// of the same colour make a triple. A hit of another colour while one of these stands at 1 or
	/// 2 counts as a miss. They are static, so refreshlevel clears them before the next scene.
	/// </summary>
	public static byte blueanimationcounter;
	public static byte greenanimationcounter;
	public static byte yellowanimationcounter;
	public static byte purpleanimationcounter;
	public static byte pinkanimationcounter;
	/// <summary>
	/// Colour values drawn from colorindex in Start and refreshlevel. color1, color2, color3 and
	/// color5 are kept distinct from each other, while color4 is unconstrained. color1 is given to
	/// every respawn while megatouch is on, and color2 seeds lanes 6 to 10.
	/// </summary>
	private byte color1;
	private byte color2 = 1;
	private byte color3 = 2;
	private byte color4 = 3;
	private byte color5 = 4;
	/// <summary>
	/// Frames spent at full alpha, counted by coloranimation and coloranimation1 respectively.
	/// </summary>
	private byte alphacounter;
	private byte alphacounter1;
	/// <summary>
	/// Set once the score passes 20000. From then on updatedata no longer recomputes the speed of
	/// plain balls.
	/// </summary>
	private bool round;
	/// <summary>
	/// Colour values that the random picks draw from; value 3 is not among them. With four entries,
	/// the four distinct picks in Start use every value exactly once, in a random order.
	/// </summary>
	private byte[] colorindex = new byte[4] { 0, 1, 2, 4 };
    /// <summary>
    /// Value each lane takes when it respawns, read by updatedata as colorindexvalue[i - 6] for
    /// lanes 6 and up. It must hold at least rows entries, and every array assigned in this class
    /// has three. It is static so other classes can read it.
    /// </summary>
    public static byte[] colorindexvalue;
    public static bool[] busy;
	
	// Markers for the colour of the last triple, kept in combovalue and the per-thumb combo values.
	private byte blue = 25;
	private byte purple = 26;
	private byte green = 27;
	private byte pink = 28;
	private byte yellow = 29;
	
	/// <summary>
	/// X of the updating banner. It starts at -Screen.width, one screen to the left, and
	/// manageupdate eases it toward 0.
	/// </summary>
	private float updatex;
	/// <summary>
	/// Base fall speeds that updatedata picks from at random. All five entries are 0.3, so every
	/// pick returns 0.3 and only the score-tier offset changes the speed.
	/// </summary>
	private float[] speed = new float[5]{0.3f, 0.3f, 0.3f, 0.3f, 0.3f};
	/// <summary>
	/// When false, manageupdate skips updatedata. A freeze ball clears it, and the end of the
	/// freeze overlay sets it again.
	/// </summary>
	private bool runupdate = true;
	private float r = 1f;
	private float g = 1f;
	private float v = 1f;
	private float a = 0.5f;
	/// <summary>
	/// Level number that selects a row of the tables in level1data. Values outside 1 to 50 match no
	/// case and leave the targets as they were.
	/// </summary>
	public static byte Level=1;
	
	private bool managewaveboolean = true;
	
	/// <summary>
	/// Raised when a triple of the matching colour completes. This class only sets and clears them,
	/// leaving them for other classes to read.
	/// </summary>
	public static bool backgroundblueanimation;
	public static bool backgroundgreenanimation;
	public static bool backgroundpurpleanimation;
	public static bool backgroundyellowanimation;
	
	/// <summary>
	/// Power states. While bonustouch holds, a hit of one colour does not clear the doubled flags
	/// of the others. While megatouch holds, a miss costs no meter and every respawn takes color1.
	/// Both end once wave reaches bonustouchvalue or megatouchvalue in managewaveandrows.
	/// </summary>
	public static bool bonustouch;
	public static bool megatouch;
	/// <summary>
	/// Colour marker of the last triple in shared mode, reset to 0 after a miss. A triple whose
	/// colour equals this marker sets the doubled flag for that colour.
	/// </summary>
	private byte combovalue;
	private byte thumb1combovalue;
	private byte thumb2combovalue;
	private byte combocountcomplete;
	private byte combocountcomplete1;
	/// <summary>
	/// Triples in a row without a miss, reset to 0 on each miss. It also multiplies the score gain:
	/// the nth triple adds n * 15, or n * 30 when that colour is doubled. It is static so other
	/// classes can read it.
	/// </summary>
	public static int combocount;
	public static int score;
	
	/// <summary>
	/// Number of active lanes and columns. updatedata and the hold loops cover sprites 6 to 5 +
	/// rows; Start sets it to 3.
	/// </summary>
	private byte rows = 3;
	/// <summary>
	/// Wave schedules checked in managewaveandrows. A wave equal to an entry raises the matching
	/// spawn request.
	/// </summary>
	private byte[] waveposition;
	private byte[] powerupsvalue;
	private byte[] enemyupsvalue;
	private byte[] highvoltagewaveposition;
	private byte[] enemywaveposition;
	/// <summary>
	/// Spawn requests consumed by updatedata. The next qualifying lane to reach the top turns into
	/// that special ball, and the flag is then cleared.
	/// </summary>
	public static bool powerupsshouldcome = false;
	public static bool enemyshouldcome = false;
	public static bool highvoltageshouldcome = false;
	/// <summary>
	/// Doubled-colour flags, one each for colour values 0, 1, 2, 3 and 4. When one is set, a
	/// respawning ball of that colour takes its doubled value (0 to 5, 1 to 6, 2 to 7, 4 to 9) and
	/// is drawn larger, and its triples score 30 per combo step instead of 15.
	/// </summary>
	private bool doublecolor1value;
	private bool doublecolor2value;
	private bool doublecolor3value;
	private bool doublecolor4value;
	private bool doublecolor5value;
	private bool perfecttouchshouldcome;
	
	/// <summary>
	/// Per-thumb copies of the doubled flags, used when singletouchdetection is 1. After each hit,
	/// the shared flag for that colour becomes the OR of the two thumb copies, because updatedata
	/// reads only the shared flags.
	/// </summary>
	private bool thumb1doublecolor1value;
	private bool thumb1doublecolor2value;
	private bool thumb1doublecolor3value;
	private bool thumb1doublecolor4value;
	private bool thumb1doublecolor5value;
	private bool thumb2doublecolor1value;
	private bool thumb2doublecolor2value;
	private bool thumb2doublecolor3value;
	private bool thumb2doublecolor4value;
	private bool thumb2doublecolor5value;
	
	/// <summary>
	/// Layout-switch state: 0 when idle, 1 while every active lane holds and the banner slides in,
	/// and 2 for the single pass that swaps the layout.
	/// </summary>
	private byte allboltareonhold;
	
	/// <summary>
	/// Wave numbers at which bonus and mega power end, each set to the current wave plus 3.
	/// Example: a bonus taken at wave 10 ends at the first check that finds wave at 13 or more.
	/// </summary>
	private byte bonustouchvalue;
	private byte megatouchvalue;
	/// <summary>
	/// Set when a row change is due. While set, lanes that reach the top hold instead of
	/// respawning, and manageupdate swaps the layout once every lane holds.
	/// </summary>
	private bool boltonhold;
	
	/// <summary>
	/// Target layout. managewaveandrows moves it from three rows to four and then five;
	/// manageupdate and level1data read it.
	/// </summary>
	private bool isrow4 = false;
	private bool isrow5 = false;
	private bool isrow3 = false;
	/// <summary>
	/// True for 30 OnGUI calls after a triple, while the score and combo are drawn with the second
	/// pair of fonts.
	/// </summary>
	private bool scoreanimation;

    /// <summary>
    /// Per-thumb streak counters, used when singletouchdetection is 1. Which thumb's set is used
    /// depends on the tag of the cleared ball.
    /// </summary>
    private byte thumb1blueanimationcounter;
    private byte thumb1greenanimationcounter;
    private byte thumb1yellowanimationcounter;
    private byte thumb1purpleanimationcounter;
    private byte thumb1pinkanimationcounter;
    private byte thumb2blueanimationcounter;
    private byte thumb2greenanimationcounter;
    private byte thumb2yellowanimationcounter;
    private byte thumb2purpleanimationcounter;
    private byte thumb2pinkanimationcounter;
    /// <summary>
    /// freezscreencome is 0 when off, 1 while the freeze overlay shows, and 2 once the overlay has
    /// shown for 255 OnGUI calls, which tells manageupdate to release the holds. The byte counter
    /// stops at 255, its largest value, so it never wraps.
    /// </summary>
    private byte freezscreencomecounter;
    private byte freezscreencome;
    private byte scoreanimationcounter;

	
	public SpriteManager BgspriteManager;
	
	
    private bool startgame = true;
    /// <summary>
    /// One tenth of the full meter width, removed on each miss.
    /// </summary>
    private float meterbarwidthdecrement;
	
	/// <summary>
	/// Fonts for score and combo, chosen by screen height in checkresolution.
	/// </summary>
	private Font myfont;
	private Font myfont1;
	private Font myfont2;
	private Font myfont3;
	/// <summary>
	/// The life meter. Each miss reduces its width, a perfect ball restores it to full, and a width
	/// of 0 or less ends the run through gameoverfunction.
	/// </summary>
	private Rect meterbarrect;
	
	private float xComboSpeed;
	private Vector2 lastPos = Vector3.zero, lastPos1 = Vector3.zero;
	private float xSpeed;
	private GameObject combo;
	
	/// <summary>
	/// Tints of the two effect sprites. Their alpha values are what coloranimation and
	/// coloranimation1 fade.
	/// </summary>
	private Color c, c1;
	private Color color;
	private bool hasTouched, hasTouched1;
	private RaycastHit myhit;
	private Ray myray;
	private Ray myray1;
	/// <summary>
	/// A value of 1 means idle. Setting 0 starts the fade in updatedata, and the animation sets it
	/// back to 1 when done.
	/// </summary>
	private byte alphavalue=1;
	private byte alphavalue1=1;
	
	/// <summary>
	/// Blast frame sets indexed by colour value. Entries 0 to 9 share one set; entries 10 to 15 are
	/// the mega, bonus, freeze, perfect, high-voltage and enemy sets, in the order Start adds them.
	/// </summary>
	private ArrayList spriteposition = new ArrayList();
	/// <summary>
	/// The four countdown planes created by initializestarterseen.
	/// </summary>
	private GameObject[] startingpoint;
	public GUISkin menuSkin;
	/// <summary>
	/// True while the two-thumb countdown runs instead of play. It starts false, and in this class
	/// only refreshlevel sets it.
	/// </summary>
	private bool startseen;
	/// <summary>
	/// Set once both thumbs are on their sprites. The countdown animation runs only while it holds.
	/// </summary>
	private bool startanimation;
	private float[] xBalls;
	private float[] yBalls;
	private byte noofBalls;
	private byte isForward_1;
	private byte isForward_2;
	private byte isForward_3;
	private byte isForward_4;
	private byte isForward_5;
	private byte isForward_6;
	private byte isForward_7;
	private byte isForward_8;
	private byte isForward_9;
	private byte isForward_10;
	private byte isForward_11;
	private byte counter;
	private byte isCombo;
	private byte isComboForward;
	private byte comboCounter;
	/// <summary>
	/// Index of the countdown plane being animated, from 0 to 3.
	/// </summary>
	private byte icount;
	private byte stopCounter;
	/// <summary>
	/// Frames spent on the loading screen. Update loads the next scene once it passes 60.
	/// </summary>
	private byte loadingcounter;
	/// <summary>
	/// One-shot guards, so each of the first four cases in managewave assigns its lane values only
	/// once per instance.
	/// </summary>
	private bool case0;
	private bool case1;
	private bool case2;
	private bool case3;
	/// <summary>
	/// Set by the pause menu. While loading is set, the loading image shows, and after the delay in
	/// Update the scene chosen by isrestart or isresume is loaded.
	/// </summary>
	private bool isresume;
	private bool isrestart;
	private bool loading;
	
	/// <summary>
	/// True after a miss while the meter glow and the fade on sprite 13 run. coloranimation1 clears
	/// it at the end.
	/// </summary>
	private bool meterbarevent;
	
	/// <summary>
	/// Guards that let each row change in managewaveandrows happen only once per instance.
	/// </summary>
	private bool levelupdate1, levelupdate2;
	/// <summary>
	/// Which step banner OnGUI slides in. ballscalled raises these flags, and blastcontrolsystem or
	/// ballscalled lowers them.
	/// </summary>
	private bool tutoxstart, tutox2start, tutox3start, tutox4start, tutox5start, tutox6start;
	/// <summary>
	/// X of each step banner, moving from -Screen.width toward 0.
	/// </summary>
	private float tutox, tutox1, tutox2 , tutox3, tutox4, tutox5;
	private bool pausescreen;
	/// <summary>
	/// Frames with no touch during the last step. More than 10 in a row opens the pause menu.
	/// </summary>
	private byte pausescreencounter;
	private byte meterbareventcounter;
	/// <summary>
	/// Colour targets from level1data and the triples done. The plain copies count down on each
	/// triple, the copies ending in 1 keep the original target, and the combo counts count up. The
	/// red fields go with colour value 2.
	/// </summary>
	private byte redachivement, redachivement1, yellowachivement, yellowachivement1, blueachivement, blueachivement1, greenachivement, greenachivement1, redcombocount, greencombocount, bluecombocount, yellowcombocount;
	private gameover1 levelfail;
	/// <summary>
	/// Plain-colour clears on lanes 6, 7 and 8. Their combination decides the tutorial step in
	/// blastcontrolsystem.
	/// </summary>
	private byte ball1counter;
	private byte ball2counter;
	private byte ball3counter;
	private byte currentobjectivecounter;
	/// <summary>
	/// Tutorial step: 0 to 4 in order, or 7 once lanes 6 and 7 both hold.
	/// </summary>
	private byte tutoseen;
	private bool levelcompletescript;
	private bool levefailscript;
	
	/// <summary>
	/// Countdown plane rotation. yrot swings between 180 and 0 while the plane grows.
	/// </summary>
	private float xrot = 90;
	private float yrot = 180;
	private float xrotTarget = -90;
	private float yrotTarget = 0;
	private float comboalpha = 0;
	private float combor = 0;
	private float combog = 0;
	/// <summary>
	/// Tint alpha of the current countdown plane, faded to 0 before the next plane starts.
	/// </summary>
	private float alpha = 0.686f;
	private float b = 0;
	
	private GameObject linearr;
	/// <summary>
	/// Builds the sprites and supplies the frame and position data passed to the animation calls.
	/// </summary>
	private createSpritescript create;
	private float placeyourthumbx;
	public GameObject planeforstarterseen;
	public Material one, three, two, go;
	/// <summary>
	/// Rotation applied to the countdown planes. initializestarterseen reads it, so Start must
	/// compute it first.
	/// </summary>
	private Quaternion rot;
	
	/// <summary>
	/// Loading image index, stored in PlayerPrefs and flipped on each start.
	/// </summary>
	private int lindex;
	private LoadImages loadImages;
	/// <summary>
	/// The two thumb sprites, slots 11 and 12, exposed statically to other classes.
	/// </summary>
	public static Sprite[] sfornewbe;
	/// <summary>
	/// Scale of the current countdown plane, grown from 200 to 600.
	/// </summary>
	private float size = 200f;
	/// <summary>
	/// Active touch trackers, plus a lookup from finger id to tracker.
	/// </summary>
	private ArrayList trackers = new ArrayList();
	private Hashtable trackerLookup = new Hashtable();
	
	/// <summary>
	/// Creates four countdown planes from one prefab and gives them the materials three, two, one
	/// and go, in that order. The first is placed at y 1 and the rest at y 9. Each one gets rot, so
	/// rot must be set before this runs.
	/// </summary>
	void initializestarterseen()
	{
		startingpoint = new GameObject[4];
		for (byte i = 0; i < 4; i++)
		{
			startingpoint[i] = Instantiate(planeforstarterseen) as GameObject;
		}
		startingpoint[0].renderer.material = three;
		startingpoint[1].renderer.material = two;
		startingpoint[2].renderer.material = one;
		startingpoint[3].renderer.material = go;
		startingpoint[0].transform.position = new Vector3(-1, 1, -1);
		startingpoint[0].transform.localRotation = rot;
		startingpoint[1].transform.position = new Vector3(-1, 9, -1);
		startingpoint[1].transform.localRotation = rot;
		startingpoint[2].transform.position = new Vector3(-1, 9, -1);
		startingpoint[2].transform.localRotation = rot;
		startingpoint[3].transform.position = new Vector3(-1, 9, -1);
		startingpoint[3].transform.localRotation = rot;
	}
	
	// Use this for initialization
	void Start()
	{
		// Start runs its setup in an order that matters. The banner and prompt x values start at
		// -Screen.width, one screen to the left, so they can slide in. createSpritescript must
		// build the sprites before any spriteMan.sprites index is used, rot must exist before
		// initializestarterseen, and storeposition3 must exist before call3rowsdata. It ends by
		// fixing three rows and setting the first lane values through managewave.
		updatex = -Screen.width;
        // Clears flags held statically by other classes, since those could still carry values from
        // an earlier scene.
        quickplay.stopcollision = false;
        bolt1.levelcomfail = false;
        linearr = Instantiate(ballPrefab, new Vector3(1.5f, -0.25f, 1), Quaternion.identity) as GameObject;
        create = new createSpritescript(spriteMan,BgspriteManager,ballPrefab,otherPrefab,canPrefab,backbgprefab);
		
		SoundController.SoundChange = true;

        loadImages = new LoadImages();
        // The loading picture index alternates between 0 and 1 on every start. The first run
        // stores 0. loadImages.loadingimages therefore needs at least two entries.
        if (!PlayerPrefs.HasKey("loadingindex"))
        {
            print("no");
            PlayerPrefs.SetInt("loadingindex",lindex);
        }
        else
        {
            print("yes");
            lindex = PlayerPrefs.GetInt("loadingindex");
            print("lindex" + lindex);
            if (lindex < 1)
            {
                // With two images, the stored index runs 0, 1, 0, 1 on successive starts. Any
                // stored value of 1 or more wraps back to 0.
                lindex = lindex + 1;
            }
            else
            {
                lindex = 0;
            }
            PlayerPrefs.SetInt("loadingindex", lindex);
        }
		
        tutox = -Screen.width;
        tutox1 = -Screen.width;
        tutox2 = -Screen.width;
        tutox3 = -Screen.width;
        tutox4 = -Screen.width;
        tutox5 = -Screen.width;
		// Step banners, loaded by resource path. A resource that cannot be found leaves its field
		// null.
		tuto1 = Resources.Load("tutorialimages/2") as Texture;
        tuto2 = Resources.Load("tutorialimages/3") as Texture;
        tuto3 = Resources.Load("tutorialimages/4") as Texture;
        tuto4 = Resources.Load("tutorialimages/new2") as Texture;
        tuto5 = Resources.Load("tutorialimages/5") as Texture;
        tuto6 = Resources.Load("tutorialimages/6") as Texture;
		// Marks survival mode, which managewaveandrows checks before changing the number of rows.
		mainmenujay.survivalclick=true;
		
		// On first run the current 0 values are stored; later runs read the stored ones back.
		if(!PlayerPrefs.HasKey("SoundPrefab"))
		{
			PlayerPrefs.SetInt("SoundPrefab",musicon);
		}
		else
		{
			musicon = (byte)PlayerPrefs.GetInt("SoundPrefab");
		}
		
		if(!PlayerPrefs.HasKey("SfxPrefab"))
		{
			PlayerPrefs.SetInt("SfxPrefab",sfxon);
		}
		else
		{
			sfxon = (byte)PlayerPrefs.GetInt("SfxPrefab");
		}
		
		// GetInt returns 0 for a missing key, so touch mode stays shared unless 1 has been stored.
		// A stored 1 switches findanimationstatus to per-thumb counting.
		mainmenujay.singletouchdetection = (byte)PlayerPrefs.GetInt("TouchState");
		
		// Start values for the countdown rotation and tint. rot is built here because
		// initializestarterseen applies it.
		xrot = 90;
		yrot = 180;
		xrotTarget = -90;
		yrotTarget = 0;
		alpha = 0.686f;
		rot = Quaternion.Euler(xrot, yrot, 0);
		
		placeyourthumbx = -Screen.width;
		
		initializestarterseen();
		// Restores normal time. The pause menu sets timeScale to 0, and that setting is global.
		Time.timeScale = 1;
        // score and combocount are static, so they are cleared here for the new run.
        score = 0;
        combocount = 0;
        // Both effect tints start fully transparent.
        c = new Color(1, 1, 1, 0);
        c1 = new Color(1, 1, 1, 0);

        // Ball positions are set up before the sprites are created. Both steps must finish before
        // any sprite is indexed below.
        create.initializeballposition();

        create.createSprite();

        updating = Resources.Load("level-update") as Texture;
        scoreheader = Resources.Load("header") as Texture;
        freezscreen = Resources.Load("freeze-effect") as Texture;

        meterbarbg = Resources.Load("1") as Texture;

        meterbar = Resources.Load("blood_bar_3") as Texture;

        resumebutton = Resources.Load("Images/resume") as Texture;
        barglow = Resources.Load("Images/bar-glow") as Texture;
        currentobjectiveTexture = Resources.Load("Images/new3") as Texture;
        // calling all texture files
        backgroundpausescreen = Resources.Load("Images/pause-box") as Texture;

        left = Resources.Load("Images/left") as Texture;
        right = Resources.Load("Images/right") as Texture;
        placeyourthumbTexture = Resources.Load("tutorialimages/1") as Texture;

        yellowblock = Resources.Load("Images/block4") as Texture;
        redblock = Resources.Load("Images/block1") as Texture;
        greenblock = Resources.Load("Images/block 3") as Texture;
        blueblock = Resources.Load("Images/block2") as Texture;

        // Meter layout scaled from a 480 by 800 reference. Example on a 480-wide screen: x is 80
        // and width is 320, so each miss removes 32 pixels and ten misses bring the width to
        // exactly 0.
        meterbarrect.x = Screen.width * 80f / 480f;
        meterbarrect.y = Screen.height * 75f / 800f;
        meterbarrect.width = Screen.width / 1.5f;
        meterbarrect.height = Screen.height * 25f / 800f;
        meterbarwidthdecrement = meterbarrect.width / 10;

        // Picks fonts that suit the current screen height.
        checkresolution();

        //waveposition array is the add up position between waves in which the powerup and other blast comes
        waveposition = new byte[]{7,14,21,28,35,42,49,56,63,70,77,84,91,98,99};

        //enemywaveposition is the add up position between waves in which the enemy comes
        enemywaveposition = new byte[]{7,15,21,26,31,36,42,49,56,61,66,71,76,81,83,86,89,92,95,98,100};

        //highvoltagewaveposition is the add up position between waves in which the highvoltage comes
        highvoltagewaveposition = new byte[]{20,30,40,50,60,70,80,94,99};

        //powerupsvalue value for power color to be assigned in colorindexvalue array
        powerupsvalue = new byte[]{ 10, 11, 12, 13 };

        //enemyupsvalue value for enemy color to be assigned in colorindexvalue array
        enemyupsvalue = new byte[]{14,15};

        //Initialize colors to different powers
        color1 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
        // Each while loop redraws until the pick differs from every earlier pick. With four
        // values, color5 has only one value left and takes four draws on average. color4 is drawn
        // freely and may repeat any of the others.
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
        // Lanes 6 to 10 start with color2. updatedata replaces it when each lane reaches the top.
        spriteMan.sprites[6].colorvalue = color2;
        spriteMan.sprites[7].colorvalue = color2;
        spriteMan.sprites[8].colorvalue = color2;
        spriteMan.sprites[9].colorvalue = color2;
        spriteMan.sprites[10].colorvalue = color2;
        startgame = true;

        storeposition5 = new float[5] { -4.5f, -3.0f, -1.5f, 0.0f, 1.5f };
        storeposition3 = new float[] { -4.5f, -1.5f, 1.5f };
        storeposition4 = new float[] { -4.5f, -2.5f, -0.5f, 1.5f };

        // Both effect sprites start with a transparent tint.
        spriteMan.sprites[14].SetColor(c);
        spriteMan.sprites[13].SetColor(c1);

	// All five column slots start free. blastcontrolsystem sets a slot free again after each
	// blast.
	for(byte i=0;i<5;i++)
	{
		Sprite.freeposition[i]=true;
	}

	// The list order makes each index equal to a colour value: ten copies of one set for 0 to 9,
	// then one entry each for 10 to 15. checkifblastandfindmovement indexes this list by
	// colorvalue.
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
	
	// rows is set to 3 just before the test, so only the three-row branch runs here.
	rows = 3;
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
	
	// Sets the first lane values. During play, ballscalled then sets or edits colorindexvalue from
	// the tutorial step.
	managewave();
    // Must run after createSprite, since it takes sprites 11 and 12.
    sfornewbe = new Sprite[2];
    sfornewbe[0] = spriteMan.sprites[11];
    sfornewbe[1] = spriteMan.sprites[12];
	
    }
	
    /// <summary>
    /// Runs one frame. The loading delay counts Update frames, which Unity keeps calling while
    /// timeScale is 0, so the delay still elapses after a restart from the paused menu. During play
    /// the five calls run in an order that matters: blastcontrolsystem recycles a ball and advances
    /// the step, ballscalled sets lane values for that step, updatedata respawns balls at the top
    /// with those values, and checkifblastandfindmovement animates and moves them.
    /// </summary>
    void Update()
    {
        if (loading)
        {
            // Example: at 60 frames a second, the loading image shows for 61 frames, about one
            // second, before the scene loads.
            loadingcounter++;
            if (loadingcounter > 60)
            {
                if (isrestart)
                {
                    Application.LoadLevel("tu");
                }
				else if (isresume && mainmenujay.rowsno >= 3)
				{
					print("Line");
					Application.LoadLevel("Line");
				}
				else if (isresume && mainmenujay.rowsno < 3)
				{
					print("Line 2");
					Application.LoadLevel("Line 2");
				}
                loadingcounter = 0;
            }
        }
        // The countdown and the pause menu each stop play; while paused, only the menu and the
        // Escape check act.
        if (startseen)
        {
            starterseen();
            updatestarterseen();
        }
		else if(!pausescreen)
		{
			touchbolt();
			blastcontrolsystem();
			ballscalled();
			updatedata();
			checkifblastandfindmovement();
		}
     
        // Escape returns to the main menu from any state, including the countdown and the pause
        // menu.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.LoadLevel("Mainmenu");
        }
    }
	/// <summary>
	/// Turns the tutorial step into lane values for the next respawns. Step 0 gives lane 6 colour 2
	/// and the other two lanes 23. Later steps hand out colour 2, and colour 4 on lane 8 at step 3,
	/// until each lane has its quota of clears, then 23. A lane given 23 matches no branch in
	/// updatedata or checkifblastandfindmovement, so nothing in this class sizes or moves it.
	/// </summary>
	private void ballscalled()
	{
		
		// Once lanes 6 and 7 both hold, the last step begins from any point in the sequence. Its
		// banner replaces step 4's, and touchbolt starts watching for released thumbs.
		if (tutoseen != 7 && spriteMan.sprites[6].hold == true && spriteMan.sprites[7].hold == true)
		{
			tutoseen = 7;
			tutox5start = false;
			tutox6start = true;
		}
		switch (tutoseen)
		{
			// The array is rebuilt every frame. blastcontrolsystem moves the step to 1 after the
			// first plain clear on lane 6.
			case 0:
				tutoxstart = true;
				colorindexvalue = new byte[3] { 2, 23, 23 };
				break;
			case 1:
				tutox2start = true;
				// Trace: one clear on lane 6 gives 2, 2, 23, so lane 7 also gets a ball. If lane 6
				// is cleared again first (counts 2 and 0), values become 23, 2, 23 and only lane 7
				// gets more. If lane 7 goes first (1 and 1), lane 6 gets one more. Either path
				// reaches counts 2 and 1, which moves to step 2.
				if (ball1counter == 1 && ball2counter == 0)
				{
					colorindexvalue = new byte[3] { 2, 2, 23 };
				}
				else if (ball2counter == 1 && ball1counter == 1)
				{
					colorindexvalue = new byte[3] { 2, 23, 23 };
				}
				else if (ball2counter == 0 && ball1counter == 2)
				{
					colorindexvalue = new byte[3] { 23, 2, 23 };
				}
				else
				{
					colorindexvalue = new byte[3] { 23, 23, 23 };
				}

				break;
			// Step 2 edits the array in place, so it relies on the three-entry array left by step
			// 1. Each lane gets colour 2 until it has one more clear: lane 6 until 3, lane 7 until
			// 2, lane 8 until 1.
			case 2:
				tutox3start = true;
				if (ball1counter < 3)
				{
					colorindexvalue[0] = 2;
				}
				else
				{
					colorindexvalue[0] = 23;
				}
				if (ball2counter < 2)
				{
					colorindexvalue[1] = 2;
				}
				else
				{
					colorindexvalue[1] = 23;
				}
				if (ball3counter < 1)
				{
					colorindexvalue[2] = 2;
				}
				else
				{
					colorindexvalue[2] = 23;
				}
				break;
			// Step 3 adds one more clear per lane, with lane 8 given colour 4 instead of 2.
			// doublecolor3value is cleared every frame before updatedata runs, so colour 2 never
			// respawns in its doubled form during this step.
			case 3:
				tutox4start = true;
				doublecolor3value = false;
				if (ball1counter < 4)
				{
					colorindexvalue[0] = 2;
				}
				else
				{
					colorindexvalue[0] = 23;
				}
				if (ball2counter < 3)
				{
					colorindexvalue[1] = 2;
				}
				else
				{
					colorindexvalue[1] = 23;
				}
				if (ball3counter < 2)
				{
					colorindexvalue[2] = 4;
				}
				else
				{
					colorindexvalue[2] = 23;
				}
				break;
			// Step 4 stops plain balls and raises the enemy and high-voltage requests every frame.
			// As a result, updatedata turns lane 7 into an enemy and lane 6 into a high-voltage
			// ball whenever either reaches the top.
			case 4:
				print("case4");
				colorindexvalue = new byte[3] { 23, 23, 23 };
				tutox5start = true;
				
				enemyshouldcome = true;
				highvoltageshouldcome = true;
				break;
			default:
				break;
		}
	}
	/// <summary>
	/// Animates the countdown planes one at a time once both thumbs are down. The current plane
	/// grows from 200 to 600 at 400 per second, about one second, while its y rotation swings
	/// between 180 and 0 at 900 per second; the last plane skips straight to 600. Its tint then
	/// fades from 0.686 at 2.2 per second, about 0.3 seconds. The plane is then parked at y 15 and
	/// the next begins; after the fourth, the countdown ends.
	/// </summary>
	void updatestarterseen()
    {
        if (startanimation)
        {
            startingpoint[icount].transform.localScale = new Vector3(size, 1, size);
            startingpoint[icount].transform.position = new Vector3(-1, 1, 0);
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
                // Reverses the swing each time yrot reaches an end. MoveTowards lands exactly on
                // its target, so these equality tests can hold.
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
                xrot = 90;
                yrot = 180;
                yrotTarget = 0;
                rot = Quaternion.Euler(xrot, yrot, 0);
                alpha = Mathf.MoveTowards(alpha, 0f, 2.2f * Time.deltaTime);

                color = new Color(r, g, b, alpha);
                startingpoint[icount].renderer.material.SetColor("_TintColor", color);

                // Stops the fade just short of exact 0.
                if (alpha <= 0.0057f)
                {
                    if (icount < 3)
                    {
                        startingpoint[icount].transform.position = new Vector3(-1, 15, -1);
                        alpha = 0.686f;
                        icount++;
                    }
                    else
                    {
                        // Only the first thumb sprite whose destroy is set gets hidden.
                        if (spriteMan.sprites[11].destroy == true)
                        {
                            spriteMan.sprites[11].hidden = true;
                            spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -14, 0);
                        }
                        else if (spriteMan.sprites[12].destroy == true)
                        {
                            spriteMan.sprites[12].hidden = true;
                            spriteMan.sprites[12].client.transform.position = new Vector3(-4.5f, -14, 0);
                        }
                        startseen = false;
                        startanimation = false;
                    }
                    // Resets size for the next plane.
                    size = 200;
                    stopCounter = 0;
                }
            }
        }
    }
    /// <summary>
    /// Checks that two touches sit on the two thumb sprites. With two or more touches, the rays of
    /// the first two are cast up to 100 units. Hits on colliders tagged thumb1 and thumb2, in
    /// either order, start the countdown; any other pair resets it and puts the thumbs back at
    /// their start spots. With fewer than two touches, everything resets and all planes move to y
    /// 15.
    /// </summary>
    void starterseen()
    {
        if (Input.touchCount > 1)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
            Ray ray1 = Camera.main.ScreenPointToRay(Input.GetTouch(1).position);
            if (startanimation == true)
            {
                // The thumbs follow the touches only after the countdown has started, so a finger
                // must first land on its sprite.
                spriteMan.sprites[11].client.transform.position = new Vector3(ray.origin.x, ray.origin.y, 0);
                spriteMan.sprites[12].client.transform.position = new Vector3(ray1.origin.x, ray1.origin.y, 0);
            }
            RaycastHit hit, hit1;
            // Both casts must hit something. If the first misses, the second is not cast and
            // nothing here changes this frame.
            if (Physics.Raycast(ray, out hit,100) && Physics.Raycast(ray1, out hit1,100))
            {
                if ((hit.collider.tag == "thumb1" && hit1.collider.tag == "thumb2") || (hit.collider.tag == "thumb2" && hit1.collider.tag == "thumb1"))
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
                    spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0);
                    spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0);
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
            spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0);
            spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0);
            startanimation = false;
        }
    }
	

    /// <summary>
    /// Keeps one NewBehaviourScript2 per finger id. During the last tutorial step it also opens the
    /// pause menu once the screen has been untouched for more than 10 frames in a row; any touch
    /// resets that count.
    /// </summary>
    void touchbolt()
    {
        // Trackers are cleaned before the touch pass and checked after it. Any tracker that is not
        // dirty afterwards is ended.
        foreach (NewBehaviourScript2 tracker in trackers)
        {
            tracker.Clean();
        }

        foreach (Touch touch in Input.touches)
        {
            // Hashtable returns null for a missing key, and EndTracking stores null rather than
            // removing the key. So an unknown finger id and an ended one both start a new tracker.
            NewBehaviourScript2 tracker = (NewBehaviourScript2)trackerLookup[touch.fingerId];

            if (tracker != null) { tracker.Update(touch); }
            else { tracker = BeginTracking(touch); }
        }

        // Dead trackers are gathered first, because removing items from trackers while enumerating
        // it would make the ArrayList enumerator throw.
        ArrayList deadTrackers = new ArrayList();
        foreach (NewBehaviourScript2 tracker in trackers)
        {
            if (!tracker.isDirty)
            {
                deadTrackers.Add(tracker);
            }
        }

        foreach (NewBehaviourScript2 tracker in deadTrackers)
        {
            EndTracking(tracker);
        }
		// Active only during the last step.
		if (tutox6start)
		{
			if (Input.touchCount == 0)
			{
				pausescreencounter++;

				if (pausescreencounter > 10)
				{
					// Pausing sets timeScale to 0 and hides both thumbs. pausescreen makes Update
					// skip play and makes OnGUI show the menu. Clearing tutox6start keeps this
					// check from firing again.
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
					tutox6start = false;
				}

			}
			else
			{
				pausescreencounter = 0;
			}
		}
    }
    /// <summary>
    /// Creates a tracker for a new finger and registers it in both the list and the lookup.
    /// </summary>
    NewBehaviourScript2 BeginTracking(Touch touch)
    {
        NewBehaviourScript2 tracker = new NewBehaviourScript2(touch);
        trackers.Add(tracker);
        trackerLookup[touch.fingerId] = tracker;
        return tracker;
    }

    /// <summary>
    /// Ends a tracker and drops it. The lookup entry is set to null, so the next touch with that id
    /// starts fresh.
    /// </summary>
    void EndTracking(NewBehaviourScript2 tracker)
    {
        tracker.End();
        trackers.Remove(tracker);
        trackerLookup[tracker.fingerId] = null;
    }

    /// <summary>
    /// Respawns every active lane whose ball sits at or above y 9.2, the height blastcontrolsystem
    /// gives a cleared ball. The first matching choice wins: hold during a row change, then a
    /// requested power ball on lane 6, an enemy on lane 7, a high-voltage ball on lane 6, and
    /// otherwise the lane's colorindexvalue entry, or color1 under mega power. It then sets speed
    /// from the score and, for plain colours, the size, doubled form and a free column. Finally it
    /// advances the two fade effects.
    /// </summary>
    void updatedata()
    {
		// Lanes are sprites 6 to 5 + rows; with three rows, that is 6, 7 and 8.
		for (byte i=6;i<(rows+6);i++)
		{
			if (enemyshouldcome)
			{
				print("enemyshouldcome");
			}
			if(spriteMan.sprites[i].y1>= 9.2f)
			{
				// During a row change the ball holds and keeps its colour until manageupdate
				// releases it.
				if(boltonhold==true)
				{
                    spriteMan.sprites[i].hold=true;
                    print("poweron");
				}
				else
				{
					// Power and special balls are drawn larger, 3.8 instead of 2.8, and fall 0.2
					// faster than base; with the 0.3 base that makes 0.5. Each request flag is
					// cleared once used, so one request yields one ball.
					if(powerupsshouldcome==true&&i==6)
					{
                        print("powerupshouldcome");
                        spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                        spriteMan.sprites[i].colorvalue = 13;
                        spriteMan.sprites[i].velocity=speed[UnityEngine.Random.Range(0, speed.Length)] + 0.2f;
						spriteMan.sprites[i].findfreeposition(rows);
						powerupsshouldcome=false;
						// Each special ball stores its own sound id in musicseen1 (11, 12 or 13)
						// and clears SoundChange.
						mainmenujay.musicseen1 = 11;

                        SoundController.SoundChange = false;
                    }
					else if(enemyshouldcome==true&&i==7)
					{
                        print("enemyshouldcome");
                        spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                        spriteMan.sprites[i].colorvalue = 15;
                        spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)]+0.2f;
						spriteMan.sprites[i].findfreeposition(rows);
						// Sprite 5 is moved to the new ball's column and shown.
						// checkifblastandfindmovement later passes it, together with this ball, to
						// tutomovehighvoltageballposition.
						spriteMan.sprites[5].x1=spriteMan.sprites[i].x1;
						spriteMan.sprites[5].client.transform.position=new Vector3(spriteMan.sprites[5].x1, spriteMan.sprites[5].client.transform.position.y,0);
						spriteMan.sprites[5].hidden=false;
						enemyshouldcome=false;
						mainmenujay.musicseen1 = 12;

                        SoundController.SoundChange = false;
                    }		
					else if(highvoltageshouldcome==true&&i==6)
					{
                        print("highvoltageshouldcome");
                        spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                        spriteMan.sprites[i].colorvalue = 14;
                        spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)]+0.2f;
                        spriteMan.sprites[i].findfreeposition(rows);
						spriteMan.sprites[5].x1=spriteMan.sprites[i].x1;
						spriteMan.sprites[5].client.transform.position=new Vector3(spriteMan.sprites[5].x1, spriteMan.sprites[5].client.transform.position.y,0);
						spriteMan.sprites[5].hidden=false;
						highvoltageshouldcome=false;
						mainmenujay.musicseen1 = 13;

                        SoundController.SoundChange = false;
                    }		
					else if(megatouch==false)
					{
						// Lane i takes entry i - 6, so lane 6 reads index 0.
						spriteMan.sprites[i].colorvalue = colorindexvalue[i-6];
					}
					else if(megatouch==true)
					{
						// Under mega power, every respawn takes color1 and is marked megavalue.
						spriteMan.sprites[i].colorvalue = color1;
						spriteMan.sprites[i].megavalue=true;
						
					}
					// Fall speed rises with score, once per respawn until the top tier sets round.
					// Example with base 0.3: below 3000 it is 0.3; up to 10000 it is 0.4; up to
					// 20000 it is 0.5; above that it is 0.6 and stays locked. Special balls (13 to
					// 15) keep their own +0.2.
					if(round==false && spriteMan.sprites[i].colorvalue<13)
					{
						if(score<3000)
						{
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)];
                        }
						else if(score>=3000&&score<=10000)
						{
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)]+0.1f;
                        }
						else if(score>10000&&score<=20000)
						{
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.2f;
                        }
						else if(score>20000)
						{
                            spriteMan.sprites[i].velocity = speed[UnityEngine.Random.Range(0, speed.Length)] + 0.3f;
							round=true;
                        }
					}
					
                    // Plain colours get their size here. When the doubled flag for that colour is
                    // on, the value becomes its doubled form (0 to 5, 1 to 6, 2 to 7, 4 to 9) and
                    // the ball is drawn at 3.8. Any other value, such as 23 or a special ball,
                    // matches no branch and keeps its size.
                    if(spriteMan.sprites[i].colorvalue==0&&doublecolor1value==true)
					{
                        Debug.Log("0");
						spriteMan.sprites[i].colorvalue = 5;
                        spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
                        spriteMan.sprites[i].findfreeposition(rows);
					}
					else if(spriteMan.sprites[i].colorvalue==0&&doublecolor1value==false)
					{
						spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
						spriteMan.sprites[i].findfreeposition(rows);
					}
					else if(spriteMan.sprites[i].colorvalue==1&&doublecolor2value==true)
					{
                        Debug.Log("1");
						spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
						spriteMan.sprites[i].colorvalue = 6;
                        spriteMan.sprites[i].findfreeposition(rows);
                    }
					else if(spriteMan.sprites[i].colorvalue==1&&doublecolor2value==false)
					{
						spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
						Debug.Log("1");
						spriteMan.sprites[i].findfreeposition(rows);
					}
					else if(spriteMan.sprites[i].colorvalue==2&&doublecolor3value==true)
					{
						spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
						spriteMan.sprites[i].colorvalue = 7;
						spriteMan.sprites[i].findfreeposition(rows);
					}
					else if(spriteMan.sprites[i].colorvalue==2&&doublecolor3value==false)
					{
						spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
						spriteMan.sprites[i].findfreeposition(rows);
					}
					else if(spriteMan.sprites[i].colorvalue==4&&doublecolor5value==true)
					{
						spriteMan.sprites[i].SetSizeXY(3.8f, 3.8f);
						spriteMan.sprites[i].colorvalue = 9;
						spriteMan.sprites[i].findfreeposition(rows);
					}
					else if(spriteMan.sprites[i].colorvalue==4&&doublecolor5value==false)
					{
						spriteMan.sprites[i].SetSizeXY(2.8f, 2.8f);
						spriteMan.sprites[i].findfreeposition(rows);
					}
				}
			}
		}
		// alphavalue and alphavalue1 are 1 when idle. While either is 0, its tint is pushed to the
		// sprite and the fade advances each frame.
		if(alphavalue!=1)
		{
			spriteMan.sprites[13].SetColor(c);
			coloranimation();
		}
		if(alphavalue1!=1)
		{
			// After a miss, the c1 fade runs on sprite 13 with the stars; otherwise it runs on
			// sprite 14, the score popup.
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
	/// Fades c in, holds it, then fades it out. With alphavalue at 0, the alpha rises at 2.5 per
	/// second, about 0.4 seconds to full. Each later frame at full adds to alphacounter, and after
	/// 61 such frames the alpha falls at the same rate. At 0 the animation marks itself idle by
	/// setting alphavalue back to 1. Equals works here because MoveTowards lands exactly on its
	/// target.
	/// </summary>
	void coloranimation()
	{
		if (alphavalue == 0 && alphacounter <= 60)
		{
			if(c.a.Equals(1.0f)==false)
			{
				c.a=Mathf.MoveTowards(c.a, 1.0f,2.5f*Time.deltaTime);
			}
			else
			{
				alphavalue = 0;
				alphacounter++;
			}
		}
		if(alphacounter>60)
		{
			if (c.a.Equals(0.0f) == false)
			{
				c.a = Mathf.MoveTowards(c.a, 0.0f, 2.5f * Time.deltaTime);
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
	/// Same pattern as coloranimation, for c1 and faster. It fades in at 10.5 per second (under 0.1
	/// seconds), holds for 16 frames, and fades out at 7.5 per second (about 0.13 seconds). At the
	/// end it also clears meterbarevent, which stops the meter glow and sends the next fade back to
	/// sprite 14.
	/// </summary>
	void coloranimation1()
	{
		if (alphavalue1 == 0 && alphacounter1 <= 15)
		{
			if(c1.a.Equals(1.0f)==false)
			{
				c1.a=Mathf.MoveTowards(c1.a, 1.0f, 10.5f*Time.deltaTime);
			}
			else
			{
				alphavalue1 = 0;
				alphacounter1++;
			}
		}
		if(alphacounter1>15)
		{
			if(c1.a.Equals(0.0f)==false)
			{
				c1.a=Mathf.MoveTowards(c1.a, 0.0f, 7.5f*Time.deltaTime);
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
	
	/// <summary>
	/// Sets lane values for the current wave. Waves 0 to 3 assign theirs only once per instance,
	/// guarded by case0 to case3. Wave 4 also raises the enemy and high-voltage requests, and waves
	/// 4 and up reassign on every call.
	/// </summary>
	void managewave()
	{
		//control all the Level and Wave Action in this function
		switch(wave)
		{
		case 0:
			if(!case0)
            {
                colorindexvalue = new byte[3] { 2, 26, 25 };
                case0 = true;
			}
			break;
		case 1:
			if(!case1)
            {
                colorindexvalue = new byte[3] { 23, 2, 2 };
                case1 = true;
			}
			break;
		case 2:
			if(!case2)
            {
                colorindexvalue = new byte[3] { 2, 2, 2 };
                case2 = true;
			}
			break;
		case 3:
			if(!case3)
            {
                colorindexvalue = new byte[3] { 2, 2, 4 };
                case3 = true;
			}
			break;
		case 4:
			enemyshouldcome = true;
            highvoltageshouldcome = true;
            colorindexvalue = new byte[3] { 33, 35, 24 };
			break;
		case 5:
				colorindexvalue = new byte[3] { 33, 35, 24 };
			break;
		default:
			colorindexvalue = new byte[3] { 33, 35, 24 };
			break;

		}
		
		
	}
	
	/// <summary>
	/// Scores one cleared ball, s1, and updates the streaks; s2 only supplies the position for the
	/// score popup. Power balls act at once: freeze holds all lanes, bonus sets every shared
	/// doubled flag, mega removes miss penalties and perfect refills the meter. For a plain ball, a
	/// hit while another colour's streak stands at 1 or 2 is a miss, and three of one colour in a
	/// row make a triple. Shared mode uses one set of counters; when singletouchdetection is 1,
	/// each thumb keeps its own, chosen by s1.tag.
	/// </summary>
	void findanimationstatus(Sprite s1, Sprite s2)
	{
		if(s1.colorvalue == 12)
        {
			// Freeze stops updatedata through runupdate and holds every lane. OnGUI shows the
			// overlay for 255 calls, after which manageupdate releases the lanes.
			runupdate = false;
			freezscreencome = 1;
			for(byte i = 6; i < 6 + rows; i++)
			{
				spriteMan.sprites[i].hold = true;
			}
		}
		else if(s1.colorvalue == 11)
        {
			// Bonus lasts until wave reaches the current wave plus 3, and sets every shared
			// doubled flag at once.
			bonustouchvalue =(byte)(wave + 3);
			bonustouch = true;
			
			doublecolor1value = true;
			doublecolor2value = true;
			doublecolor3value = true;
			doublecolor4value = true;
			doublecolor5value = true;
		}
		else if(s1.colorvalue == 10)
        {
			megatouchvalue = (byte)(wave + 3);
			megatouch = true;
        }
        else if (s1.colorvalue == 13)
        {
            // A perfect ball restores the meter to its full width.
            meterbarrect.width = Screen.width / 1.5f;
        }
		else if((s1.colorvalue == 0 || s1.colorvalue == 5) && mainmenujay.singletouchdetection != 1)
        {
            // Shared mode, for colour 0 and its doubled form 5.
            blueanimationcounter++;
            spriteMan.sprites[11].thumbanimation(1);
            spriteMan.sprites[12].thumbanimation(1);
            // Outside bonus, a hit of this colour drops the doubled state of the other colours, so
            // doubling lasts only while the same colour keeps coming.
            if (bonustouch == false)
            {
                doublecolor2value = false;
                doublecolor3value = false;
                doublecolor4value = false;
                doublecolor5value = false;
            }
            // Miss: another colour had a streak of 1 or 2, and this hit broke it. Unless mega
            // power is on, the stars show on sprite 13, a tenth of the meter is lost, combocount
            // resets and the glow starts. combovalue is reset to 0 even under mega power.
            if (greenanimationcounter == 1 || pinkanimationcounter == 1 || purpleanimationcounter == 1 || yellowanimationcounter == 1)
            {
                combovalue = 0;

                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
            }
            else if (greenanimationcounter == 2 || pinkanimationcounter == 2 || purpleanimationcounter == 2 || yellowanimationcounter == 2)
            {
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
                combovalue = 0;
            }
            // Triple. Example: with combocount at 2, it becomes 3 and adds 45 points, or 90 while
            // this colour is doubled. A second triple of this colour straight after this one, with
            // no other triple or miss in between, finds combovalue equal to blue and doubles the
            // colour.
            if (blueanimationcounter >= 3)
            {
                isCombo = 1;
                combocount++;
                spriteMan.sprites[11].thumbanimation(0);
                spriteMan.sprites[12].thumbanimation(0);
                bluecombocount++;
                // The target counts down only while above 0, so the byte never wraps below zero.
                if (blueachivement > 0)
                {
                    blueachivement--;
                }

                if (doublecolor1value == false)
                {
                    score = score + (combocount * 15);
                }
                else
                {
                    score = score + (combocount * 30);
                }
                scoreanimation = true;
                // The score popup, sprite 14, moves to the cleared ball, and setting alphavalue1
                // to 0 starts its fade in updatedata.
                spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                alphavalue1 = 0;
                backgroundblueanimation = true;
                if (combovalue == blue)
                {
                    doublecolor1value = true;
                }
                else
                {
                    combovalue = blue;
                }
                blueanimationcounter = 0;
            }
            // Every other colour's streak restarts, so a streak counts only unbroken runs of one
            // colour.
            greenanimationcounter = 0;
            pinkanimationcounter = 0;
            purpleanimationcounter = 0;
            yellowanimationcounter = 0;
        }
		
		
		else if((s1.colorvalue == 0 || s1.colorvalue == 5) && mainmenujay.singletouchdetection == 1)
        {
            // Per-thumb mode: s1.tag 0 counts for the first thumb and 1 for the second. Each thumb
            // has its own streaks, combovalue and doubled flags, while combocount and score stay
            // shared.
            if (s1.tag == 0)
            {
                thumb1blueanimationcounter++;
                spriteMan.sprites[11].thumbanimation(1);
                if (bonustouch == false)
                {
                    thumb1doublecolor2value = false;
                    thumb1doublecolor3value = false;
                    thumb1doublecolor4value = false;
                    thumb1doublecolor5value = false;
                }
                if (thumb1greenanimationcounter == 1 || thumb1pinkanimationcounter == 1 || thumb1purpleanimationcounter == 1 || thumb1yellowanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb1combovalue = 0;
                }
                else if (thumb1greenanimationcounter == 2 || thumb1pinkanimationcounter == 2 || thumb1purpleanimationcounter == 2 || thumb1yellowanimationcounter == 2)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb1combovalue = 0;
                }
                if (thumb1blueanimationcounter == 3)
                {
                    isCombo = 1;
                    spriteMan.sprites[11].thumbanimation(0);
                    bluecombocount++;
                    combocount++;
                    if (blueachivement > 0)
                    {
                        blueachivement--;
                    }

                    if (thumb1doublecolor1value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    scoreanimation = true;
                    backgroundblueanimation = true;
                    alphavalue1 = 0;
                    if (thumb1combovalue == blue)
                    {
                        thumb1doublecolor1value = true;
                    }
                    else
                    {
                        thumb1combovalue = blue;
                    }
                    thumb1blueanimationcounter = 0;
                }
                thumb1greenanimationcounter = 0;
                thumb1pinkanimationcounter = 0;
                thumb1yellowanimationcounter = 0;
            }
            else if (s1.tag == 1)
            {
                // Second thumb; sprite 12 plays its animation.
                thumb2blueanimationcounter++;
                spriteMan.sprites[12].thumbanimation(1);
                if (bonustouch == false)
                {
                    thumb2doublecolor2value = false;
                    thumb2doublecolor3value = false;
                    thumb2doublecolor5value = false;
                }
                if (thumb2greenanimationcounter == 1 || thumb2pinkanimationcounter == 1 || thumb2yellowanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb2combovalue = 0;
                }
                else if (thumb2greenanimationcounter == 2 || thumb2pinkanimationcounter == 2 || thumb2yellowanimationcounter == 2)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb2combovalue = 0;
                }
                if (thumb2blueanimationcounter == 3)
                {
                    isCombo = 1;
                    spriteMan.sprites[12].thumbanimation(0);
                    combocount++;
                    bluecombocount++;
                    if (blueachivement > 0)
                    {
                        blueachivement--;
                    }
                    if (thumb2doublecolor1value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    backgroundblueanimation = true;
                    scoreanimation = true;
                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;
                    if (thumb2combovalue == blue)
                    {
                        thumb2doublecolor1value = true;
                    }
                    else
                    {
                        thumb2combovalue = blue;
                    }
                    thumb2blueanimationcounter = 0;
                }
                thumb2greenanimationcounter = 0;
                thumb2pinkanimationcounter = 0;
                thumb2yellowanimationcounter = 0;
            }
            // updatedata reads only the shared flag, so it is set whenever either thumb has this
            // colour doubled.
            if (thumb1doublecolor1value == true || thumb2doublecolor1value == true)
            {
                doublecolor1value = true;
            }
            else if (thumb1doublecolor1value == false && thumb2doublecolor1value == false)
            {
                doublecolor1value = false;
            }
        }
		
		else if((s1.colorvalue == 1 || s1.colorvalue == 6) && mainmenujay.singletouchdetection != 1)
        {
            // Shared mode for colour 1 and its doubled form 6. The steps match those for colour 0,
            // using the green counters and marker.
            spriteMan.sprites[11].thumbanimation(2);
            spriteMan.sprites[12].thumbanimation(2);
            greenanimationcounter++;
            if (bonustouch == false)
            {
                doublecolor1value = false;
                doublecolor3value = false;
                doublecolor5value = false;
            }
            if (blueanimationcounter == 1 || pinkanimationcounter == 1 || yellowanimationcounter == 1)
            {
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
                combovalue = 0;
            }
            else if (blueanimationcounter == 2 || pinkanimationcounter == 2 || purpleanimationcounter == 2 || yellowanimationcounter == 2)
            {
                combovalue = 0;
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
            }
            if (greenanimationcounter == 3)
            {
                isCombo = 1;
                combocount++;
                greencombocount++;
                if (greenachivement > 0)
                {
                    greenachivement--;
                }
                spriteMan.sprites[11].thumbanimation(0);
                spriteMan.sprites[12].thumbanimation(0);
                
                spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                alphavalue1 = 0;

                if (doublecolor2value == false)
                {
                    score = score + (combocount * 15);
                }
                else
                {
                    score = score + (combocount * 30);
                }
                scoreanimation = true;
                backgroundgreenanimation = true;
                if (combovalue == green)
                {
                    doublecolor2value = true;
                }
                else
                {
                    combovalue = green;
                }

                greenanimationcounter = 0;
            }
            pinkanimationcounter = 0;
            blueanimationcounter = 0;
            yellowanimationcounter = 0;
        }
		else if((s1.colorvalue == 1 || s1.colorvalue == 6) && mainmenujay.singletouchdetection == 1)
        {
            // Per-thumb mode for colour 1, with the same structure as for colour 0.
            if (s1.tag == 0)
            {
                spriteMan.sprites[11].thumbanimation(2);
                thumb1greenanimationcounter++;
                if (bonustouch == false)
                {
                    thumb1doublecolor1value = false;
                    thumb1doublecolor3value = false;
                    thumb1doublecolor5value = false;
                }
                if (thumb1blueanimationcounter == 1 || thumb1pinkanimationcounter == 1 || thumb1yellowanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb1combovalue = 0;
                }
                else if (thumb1blueanimationcounter == 2 || thumb1pinkanimationcounter == 2 || thumb1yellowanimationcounter == 2)
                {
                    thumb1combovalue = 0;
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                }
                if (thumb1greenanimationcounter == 3)
                {
                    isCombo = 1;
                    spriteMan.sprites[11].thumbanimation(0);
                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;
                    combocount++;
                    greencombocount++;
                    if (greenachivement > 0)
                    {
                        greenachivement--;
                    }

                    if (thumb1doublecolor2value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    backgroundgreenanimation = true;
                    if (thumb1combovalue == green)
                    {
                        thumb1doublecolor2value = true;
                    }
                    else
                    {
                        thumb1combovalue = green;
                    }
                    thumb1greenanimationcounter = 0;
                }
                thumb1pinkanimationcounter = 0;
                thumb1blueanimationcounter = 0;
                thumb1yellowanimationcounter = 0;
            }
            else if (s1.tag == 1)
            {
                thumb2greenanimationcounter++;
                spriteMan.sprites[12].thumbanimation(2);
                if (bonustouch == false)
                {
                    thumb2doublecolor1value = false;
                    thumb2doublecolor3value = false;
                    thumb2doublecolor5value = false;
                }
                if (thumb2blueanimationcounter == 1 || thumb2pinkanimationcounter == 1 || thumb2yellowanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb2combovalue = 0;
                }
                else if (thumb2blueanimationcounter == 2 || thumb2pinkanimationcounter == 2 || thumb2yellowanimationcounter == 2)
                {
                    thumb2combovalue = 0;
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                }
                if (thumb2greenanimationcounter == 3)
                {
                    isCombo = 1;
                    spriteMan.sprites[12].thumbanimation(0);

                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;
                    greencombocount++;
                    if (greenachivement > 0)
                    {
                        greenachivement--;
                    }
                    combocount++;

                    if (thumb2doublecolor2value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    backgroundgreenanimation = true;
                    if (thumb2combovalue == green)
                    {
                        thumb2doublecolor2value = true;
                    }
                    else
                    {
                        thumb2combovalue = green;
                    }
                    thumb2greenanimationcounter = 0;
                }
                thumb2pinkanimationcounter = 0;
                thumb2blueanimationcounter = 0;
                thumb2yellowanimationcounter = 0;
            }
            if (thumb1doublecolor2value == true || thumb2doublecolor2value == true)
            {
                doublecolor2value = true;
            }
            else if (thumb1doublecolor2value == false && thumb2doublecolor2value == false)
            {
                doublecolor2value = false;
            }
        }
		
		else if((s1.colorvalue == 2 || s1.colorvalue == 7) && mainmenujay.singletouchdetection != 1)
        {
            // Shared mode for colour 2 and its doubled form 7, counted by the pink counters. Its
            // triples also count toward redcombocount and redachivement.
            print("here1");
            spriteMan.sprites[11].thumbanimation(3);
			spriteMan.sprites[12].thumbanimation(3);
			pinkanimationcounter++;
			if (bonustouch == false)
            {
                doublecolor1value = false;
                doublecolor2value = false;
                doublecolor5value = false;
            }
            if (blueanimationcounter == 1 || greenanimationcounter == 1 || yellowanimationcounter == 1)
            {
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
                combovalue = 0;
            }
            else if (blueanimationcounter == 2 || greenanimationcounter == 2 || yellowanimationcounter == 2)
            {
                combovalue = 0;
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
            }
            if (pinkanimationcounter == 3)
            {
                isCombo = 1;
                combocount++;
                redcombocount++;
                if(redachivement > 0)
                {
                    redachivement--;
                }

                spriteMan.sprites[11].thumbanimation(0);
                spriteMan.sprites[12].thumbanimation(0);

                spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                alphavalue1 = 0;
                if (doublecolor3value == false)
                {
                    score = score + (combocount * 15);
                }
                else
                {
                    score = score + (combocount * 30);
                }

                scoreanimation = true;
                if (combovalue == pink)
                {
                    doublecolor3value = true;
                }
                else
                {
                    combovalue = pink;
                }
                pinkanimationcounter = 0;
            }
            yellowanimationcounter = 0;
            greenanimationcounter = 0;
            blueanimationcounter = 0;
        }
		else if((s1.colorvalue == 2 || s1.colorvalue == 7) && mainmenujay.singletouchdetection == 1)
        {
            // Per-thumb mode for colour 2.
            print("here1");
            if (s1.tag == 0)
            {
                spriteMan.sprites[11].thumbanimation(3);
                thumb1pinkanimationcounter++;
                if (bonustouch == false)
                {
                    thumb1doublecolor1value = false;
                    thumb1doublecolor2value = false;
                    thumb1doublecolor5value = false;
                }
                if (thumb1blueanimationcounter == 1 || thumb1greenanimationcounter == 1 || thumb1yellowanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb1combovalue = 0;
                }
                else if (thumb1blueanimationcounter == 2 || thumb1greenanimationcounter == 2 || thumb1yellowanimationcounter == 2)
                {
                    thumb1combovalue = 0;
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                }
                if (thumb1pinkanimationcounter == 3)
                {
                    spriteMan.sprites[11].thumbanimation(0);
                    isCombo = 1;
                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;
                    combocount++;
                    redcombocount++;
                    if (redachivement > 0)
                    {
                        redachivement--;
                    }

                    if (thumb1doublecolor3value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    if (thumb1combovalue == pink)
                    {
                        thumb1doublecolor3value = true;
                    }
                    else
                    {
                        thumb1combovalue = pink;
                    }
                    thumb1pinkanimationcounter = 0;
                }
                thumb1yellowanimationcounter = 0;
                thumb1greenanimationcounter = 0;
                thumb1blueanimationcounter = 0;
            }
            else if (s1.tag == 1)
            {
                spriteMan.sprites[12].thumbanimation(3);
                thumb2pinkanimationcounter++;
                if (bonustouch == false)
                {
                    thumb2doublecolor1value = false;
                    thumb2doublecolor2value = false;
                    thumb2doublecolor5value = false;
                }
                if (thumb2blueanimationcounter == 1 || thumb2greenanimationcounter == 1 || thumb2yellowanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                    thumb2combovalue = 0;
                }
                else if (thumb2blueanimationcounter == 2 || thumb2greenanimationcounter == 2 || thumb2yellowanimationcounter == 2)
                {
                    thumb2combovalue = 0;
                    if (megatouch == false)
                    {
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        meterbarevent = true;
                    }
                }
                if (thumb2pinkanimationcounter == 3)
                {
                    isCombo = 1;
                    spriteMan.sprites[12].thumbanimation(0);
                    redcombocount++;
                    combocount++;
                    if (redachivement > 0)
                    {
                        redachivement--;
                    }
                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;
                    if (thumb2doublecolor3value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    if (thumb2combovalue == pink)
                    {
                        thumb2doublecolor3value = true;
                    }
                    else
                    {
                        thumb2combovalue = pink;
                    }
                    thumb2pinkanimationcounter = 0;
                }
                thumb2yellowanimationcounter = 0;
                thumb2greenanimationcounter = 0;
                thumb2blueanimationcounter = 0;
            }
            if (thumb2doublecolor3value == true || thumb1doublecolor3value == true)
            {
                doublecolor3value = true;
            }
            else if (thumb2doublecolor3value == false && thumb1doublecolor3value == false)
            {
                doublecolor3value = false;
            }
        }
		
		else if((s1.colorvalue == 4 || s1.colorvalue == 9) && mainmenujay.singletouchdetection != 1)
        {
            // Shared mode for colour 4 and its doubled form 9, using the yellow counters and
            // marker.
            spriteMan.sprites[11].thumbanimation(4);
            spriteMan.sprites[12].thumbanimation(4);
            yellowanimationcounter++;
			if(bonustouch==false)
			{
				doublecolor1value = false;
				doublecolor2value = false;
				doublecolor3value = false;
				
			}
            if (blueanimationcounter == 1 || greenanimationcounter == 1 || pinkanimationcounter == 1)
            {
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
                combovalue = 0;
            }
            else if (blueanimationcounter == 2 || greenanimationcounter == 2 || pinkanimationcounter == 2)
            {
                combovalue = 0;
                if (megatouch == false)
                {
                    spriteMan.sprites[13].hidden = false;
                    alphavalue1 = 0;
                    spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                    spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                    meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                    combocount = 0;
                    meterbarevent = true;
                }
            }
            if (yellowanimationcounter == 3)
            {
                isCombo = 1;
                spriteMan.sprites[11].thumbanimation(0);
                spriteMan.sprites[12].thumbanimation(0);
                backgroundyellowanimation = true;
                combocount++;
                yellowcombocount++;
                if (yellowachivement > 0)
                {
                    yellowachivement--;
                }
                if (doublecolor5value == false)
                {
                    score = score + (combocount * 15);
                }
                else
                {
                    score = score + (combocount * 30);
                }
                scoreanimation = true;
                spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                alphavalue1 = 0;
                if (combovalue == yellow)
                {
                    doublecolor5value = true;
                }
                else
                {
                    combovalue = yellow;
                }
                yellowanimationcounter = 0;
            }
            blueanimationcounter = 0;
            pinkanimationcounter = 0;
            greenanimationcounter = 0;
        }
		else if((s1.colorvalue == 4 || s1.colorvalue == 9) && mainmenujay.singletouchdetection == 1)
        {
            // Per-thumb mode for colour 4.
            if (s1.tag == 0)
            {
                spriteMan.sprites[11].thumbanimation(4);
                thumb1yellowanimationcounter++;
                if (bonustouch == false)
                {
                    thumb1doublecolor1value = false;
                    thumb1doublecolor2value = false;
                    thumb1doublecolor3value = false;
                }
                if (thumb1blueanimationcounter == 1 || thumb1greenanimationcounter == 1 || thumb1pinkanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);

                        meterbarevent = true;
                    }
                    thumb1combovalue = 0;
                }
                else if (thumb1blueanimationcounter == 2 || thumb1greenanimationcounter == 2 || thumb1pinkanimationcounter == 2)
                {
                    thumb1combovalue = 0;
                    if (megatouch == false)
                    {
                        combocount = 0;
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        meterbarevent = true;
                    }
                }
                if (thumb1yellowanimationcounter == 3)
                {
                    isCombo = 1;
                    spriteMan.sprites[11].thumbanimation(0);
                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;


                    backgroundyellowanimation = true;
                    combocount++;

                    yellowcombocount++;
                    if (yellowachivement > 0)
                    {
                        yellowachivement--;
                    }
                    if (thumb1doublecolor5value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    if (thumb1combovalue == yellow)
                    {
                        thumb1doublecolor5value = true;
                    }
                    else
                    {
                        thumb1combovalue = yellow;
                    }
                    thumb1yellowanimationcounter = 0;
                }
                thumb1blueanimationcounter = 0;
                thumb1pinkanimationcounter = 0;
                thumb1greenanimationcounter = 0;
            }
            else if (s1.tag == 1)
            {
                spriteMan.sprites[12].thumbanimation(4);
                thumb2yellowanimationcounter++;
                if (bonustouch == false)
                {
                    thumb2doublecolor1value = false;
                    thumb2doublecolor2value = false;
                    thumb2doublecolor3value = false;
                }
                if (thumb2blueanimationcounter == 1 || thumb2greenanimationcounter == 1 || thumb2pinkanimationcounter == 1)
                {
                    if (megatouch == false)
                    {
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        combocount = 0;
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarevent = true;
                    }
                    thumb2combovalue = 0;
                }
                else if (thumb2blueanimationcounter == 2 || thumb2greenanimationcounter == 2 || thumb2pinkanimationcounter == 2)
                {
                    thumb2combovalue = 0;
                    if (megatouch == false)
                    {
                        combocount = 0;
                        spriteMan.sprites[13].hidden = false;
                        alphavalue1 = 0;
                        spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5, 0);
                        spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
                        meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
                        meterbarevent = true;
                    }
                }
                // Tests 3 or more where the other branches test exactly 3. The counter returns to
                // 0 on each triple and rises one hit at a time, so both tests trigger on the same
                // hit.
                if (thumb2yellowanimationcounter >= 3)
                {
                    spriteMan.sprites[12].thumbanimation(0);
                    backgroundyellowanimation = true;
                    combocount++;
                    isCombo = 1;
                    yellowcombocount++;
                    if (yellowachivement > 0)
                    {
                        yellowachivement--;
                    }
                    if (thumb2doublecolor5value == false)
                    {
                        score = score + (combocount * 15);
                    }
                    else
                    {
                        score = score + (combocount * 30);
                    }
                    spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
                    alphavalue1 = 0;
                    if (thumb2combovalue == yellow)
                    {
                        thumb2doublecolor5value = true;
                    }
                    else
                    {
                        thumb2combovalue = yellow;
                    }
                    thumb2yellowanimationcounter = 0;
                }
                thumb2blueanimationcounter = 0;
                thumb2pinkanimationcounter = 0;
                thumb2greenanimationcounter = 0;
            }
            if (thumb2doublecolor5value == true || thumb1doublecolor5value == true)
            {
                doublecolor5value = true;
            }
            else if (thumb2doublecolor5value == false && thumb1doublecolor5value == false)
            {
                doublecolor5value = false;
            }

        }
		
		// Runs after every scored ball, so it fires on each call for as long as the width stays at
		// 0 or below.
		if (meterbarrect.width<= 0)
		{
			gameoverfunction();
		}
		
	}
	
	/// <summary>
	/// Marks the run as failed, then creates and starts a gameover1.
	/// </summary>
	void gameoverfunction()
	{
		levefailscript = true;
		levelfail = new gameover1();
		levelfail.Start();
	}
	
	/// <summary>
	/// Draws the pause box and three buttons laid out on a 480 by 800 reference. Resume restores
	/// time and schedules the resume scene. Restart schedules the scene named tu without changing
	/// timeScale; the load still happens because Update counts frames. Quit loads the main menu at
	/// once. The skin is reset to null afterwards so later GUI calls use the default.
	/// </summary>
	void pausescreenGUI()
	{
		GUI.skin = menuSkin;

        // The box height scales the texture's own pixel height against a 1200 reference.
        GUI.DrawTexture(new Rect(0, Screen.height * 250f / 800f, Screen.width, Screen.height * backgroundpausescreen.height / 1200f), backgroundpausescreen);

        if (GUI.Button(new Rect(Screen.width * 82f / 480f, Screen.height * 320f / 800f, Screen.width * 300f / 480f, Screen.height * 100f / 800f), string.Empty
                , menuSkin.customStyles[20]))
        {
            Time.timeScale = 1;
            isresume = true;
            pausescreen = false;
            loading = true;
        }
        if (GUI.Button(new Rect(Screen.width * 82f / 480f, Screen.height * 420f / 800f, Screen.width * 300f / 480f, Screen.height * 100f / 800f), string.Empty
            , menuSkin.customStyles[21]))
        {
            isrestart = true;
            pausescreen = false;
            loading = true;
        }
        if (GUI.Button(new Rect(Screen.width * 82f / 480f, Screen.height * 520f / 800f, Screen.width * 300f / 480f, Screen.height * 100f / 800f), string.Empty
            , menuSkin.customStyles[22]))
        {
            Application.LoadLevel("Mainmenu");
        }
		GUI.skin = null;
	}
	
	
    /// <summary>
    /// Draws the HUD on each GUI event, so the counters and slide positions here advance per call
    /// rather than per frame. The draw order sets the layering: header, step banner, countdown
    /// prompt and thumbs or the pause menu, meter, score, row-change banner, freeze overlay, and
    /// finally the loading image on top of everything.
    /// </summary>
    void OnGUI()
    {
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height * 100f / 800f), scoreheader);

        if (tutoxstart)
        {
            // Banners slide 10 pixels per call from one screen to the left. Example on a 480-wide
            // screen: 48 calls to reach 0.
            tutox = Mathf.MoveTowards(tutox, 0, 10);

            GUI.DrawTexture(new Rect(tutox, Screen.height * 200f / 800f, Screen.width, Screen.height * 100f / 800f), tuto1);
        }
        else if (tutox2start)
        {
            tutox1 = Mathf.MoveTowards(tutox1, 0, 10);
            GUI.DrawTexture(new Rect(tutox1, Screen.height * 200f / 800f, Screen.width, Screen.height * 100f / 800f), tuto2);
        }
        else if (tutox3start)
        {
            tutox2 = Mathf.MoveTowards(tutox2, 0, 10);
            GUI.DrawTexture(new Rect(tutox2, Screen.height * 200f / 800f, Screen.width, Screen.height * 100f / 800f), tuto3);
        }
        else if (tutox4start)
        {
            tutox3 = Mathf.MoveTowards(tutox3, 0, 10);
            GUI.DrawTexture(new Rect(tutox3, Screen.height * 200f / 800f, Screen.width, Screen.height * 100f / 800f), tuto4);
        }
        else if (tutox5start)
        {
            tutox4 = Mathf.MoveTowards(tutox4, 0, 10);
            GUI.DrawTexture(new Rect(tutox4, Screen.height * 200f / 800f, Screen.width, Screen.height * 100f / 800f), tuto5);
			// During step 4, this may leave the scene at once, depending on mainmenujay.tutscreen.
			BypassTutorialScreen();
        }
        else if (tutox6start)
        {
            tutox5 = Mathf.MoveTowards(tutox5, 0, 10);
            GUI.DrawTexture(new Rect(tutox5, Screen.height * 200f / 800f, Screen.width, Screen.height * 100f / 800f), tuto6);
        }


        // The prompt shows until both thumbs are placed, sliding 20 pixels per call.
        if (!startanimation&&startseen)
        {
            placeyourthumbx = Mathf.MoveTowards(placeyourthumbx, 0, 20);
            GUI.DrawTexture(new Rect(placeyourthumbx, Screen.height * 200f / 800f, Screen.width, Screen.height * placeyourthumbTexture.height / 800f), placeyourthumbTexture);
        }
        if (startseen)
        {
            // Thumb guides at the bottom. Both rectangles use the size of left, scaled from the
            // 480 by 800 reference.
            GUI.DrawTexture(new Rect(Screen.width * 40f / 480f, Screen.height * 700f / 800f, Screen.width * left.width / 480f, Screen.height * left.height / 800f), left);
            GUI.DrawTexture(new Rect(Screen.width * 300f / 480f, Screen.height * 700f / 800f, Screen.width * left.width / 480f, Screen.height * left.height / 800f), right);
        }
        else if (pausescreen)
        {
            pausescreenGUI();
        }

        // Background at full meter size; meterbarrect is drawn over it at its current width.
        GUI.DrawTexture(new Rect(Screen.width * 80f / 480f, Screen.height * 75f / 800f, Screen.width / 1.5f, Screen.height * 25f / 800f), meterbarbg);

        GUI.DrawTexture(meterbarrect, meterbar);
        if (meterbarevent)
        {
            GUI.DrawTexture(new Rect(Screen.width * 74f / 480f, Screen.height * 67f / 800f, Screen.width / 1.44f, Screen.height * 44f / 800f), barglow);
        }
        // scoreanimation switches to the second pair of fonts and shifted rectangles for 30 calls.
        if (!scoreanimation)
        {
            GUI.skin.label.font = myfont1;
            // Combo count at the top left and score near the centre. On screens under 200 pixels
            // high no fonts are loaded, so these fields are null.
            GUI.Label(new Rect(15 * Screen.width / 480, Screen.height * 8f / 800f, Screen.width * 50f / 480f, Screen.height * 50f / 800f), combocount.ToString());

            GUI.skin.label.font = myfont;
            GUI.Label(new Rect(Screen.width * 225f / 480f, Screen.height * 8f / 800f, Screen.width * 200f / 480f, Screen.height * 200f / 800f), score.ToString());
        }
        else
        {
            scoreanimationcounter++;
            GUI.skin.label.font = myfont3;
            
            GUI.Label(new Rect(13 * Screen.width / 480, Screen.height * 6f / 800f, Screen.width * 50f / 480f, Screen.height * 50f / 800f), combocount.ToString());
            GUI.skin.label.font = myfont2;

            GUI.Label(new Rect(Screen.width * 220f / 480f, Screen.height * 5f / 800f, Screen.width * 200f / 480f, Screen.height * 200f / 800f), score.ToString());
            if (scoreanimationcounter >= 30)
            {
                scoreanimationcounter = 0;
                scoreanimation = false;
            }
        }
        // Row-change banner, shown while every lane holds.
        if(allboltareonhold == 1)
        {
            GUI.DrawTexture(new Rect(updatex, Screen.height / 2.5f, Screen.width, Screen.height * updating.height / 800f), updating);

        }

        if (freezscreencome == 1)
        {
            freezscreencomecounter++;
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), freezscreen);
            if (freezscreencomecounter >= 255)
            {
                freezscreencome = 2;
                freezscreencomecounter = 0;
            }
        }
		if (loading)
        {
            // Drawn last, covering the whole screen. lindex must be a valid index into
            // loadingimages.
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), loadImages.loadingimages[lindex]);
		}
    }
	
	/// <summary>
	/// Switches to three columns. It copies storeposition3 into Sprite.storeposition, places
	/// sprites 0 to 2 at those x values on the bottom row, and hides sprites 3 and 4.
	/// </summary>
	private void call3rowsdata()
	{
		rows=3;
		Sprite.storeposition=storeposition3;

        spriteMan.sprites[0].client.transform.position = new Vector3(storeposition3[0], -0.25f, 1);
        spriteMan.sprites[1].client.transform.position = new Vector3(storeposition3[1], -0.25f, 1);
        spriteMan.sprites[2].client.transform.position = new Vector3(storeposition3[2], -0.25f, 1);
		
		spriteMan.sprites[3].hidden = true;
		spriteMan.sprites[4].hidden = true;
	}
    /// <summary>
    /// Four columns: sprites 0 to 3 are placed, 3 is shown and 4 is hidden.
    /// </summary>
    void call4rowsdata()
    {
        rows = 4;
		Sprite.storeposition=storeposition4;
		spriteMan.sprites[0].client.transform.position=new Vector3(storeposition4[0],  -0.25f, 1);
		spriteMan.sprites[1].client.transform.position=new Vector3(storeposition4[1],  -0.25f, 1);
		spriteMan.sprites[2].client.transform.position=new Vector3(storeposition4[2],  -0.25f, 1);
		spriteMan.sprites[3].client.transform.position=new Vector3(storeposition4[3],  -0.25f, 1);
		spriteMan.sprites[3].hidden=false;
		spriteMan.sprites[4].hidden=true;
    }
	/// <summary>
	/// Five columns: sprites 0 to 4 are placed and shown.
	/// </summary>
	void call5rowsdata()
	{
		rows=5;
		Sprite.storeposition=storeposition5;
		spriteMan.sprites[0].client.transform.position=new Vector3(storeposition5[0],  -0.25f, 1);
		spriteMan.sprites[1].client.transform.position=new Vector3(storeposition5[1],  -0.25f, 1);
		spriteMan.sprites[2].client.transform.position=new Vector3(storeposition5[2],  -0.25f, 1);
		spriteMan.sprites[3].client.transform.position=new Vector3(storeposition5[3],  -0.25f, 1);
		spriteMan.sprites[4].client.transform.position=new Vector3(storeposition5[4],  -0.25f, 1);
        spriteMan.sprites[4].hidden = false;
		spriteMan.sprites[3].hidden=false;
	}
	
	/// <summary>
	/// Sets the per-colour triple targets for Level from one of three tables, chosen by testing the
	/// row flags in the order five, four, three. Each target is written twice: the plain copy
	/// counts down on each triple in findanimationstatus, and the copy ending in 1 keeps the target
	/// for color4value. Some levels differ between tables; for Level 3, five rows ask for a green
	/// target of 2 where three rows ask for 0.
	/// </summary>
	void level1data()
	{
		if(isrow5==true)
		{
			switch(Level)
			{
			case 1:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 2:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 3:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break;
			case 4:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 1;
				greenachivement1 = 1;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 5:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 6:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break;
			case 7:
				
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break;
			case 8:
				
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break;
			case 9:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 10:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 11:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 12:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 13:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 14:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 15:
				
				redachivement = 4;
				redachivement1 = 4;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
			case 16:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 4;
				blueachivement1 = 4;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
			case 17:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 4;
				greenachivement1 = 4;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
			case 18:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 19:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 20:
				
				redachivement = 9;
				redachivement1 = 9;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 9;
				greenachivement1 = 9;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break;
			case 21:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 9;
				blueachivement1 = 9;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 9;
				yellowachivement1 = 9;
				break;
			case 22:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break;
			case 23:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 24:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 25:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 26:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break;
			case 27:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 28:
				
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 29:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 30:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 31:
				
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 32:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 33:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 34:
				
				redachivement = 14;
				redachivement1 = 14;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break;
			case 35:
				
				redachivement = 17;
				redachivement1 = 17;
				blueachivement = 14;
				blueachivement1 = 14;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break;
			case 36:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 37:
				
				redachivement = 18;
				redachivement1 = 18;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 38:
				
				redachivement = 22;
				redachivement1 = 22;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 22;
				greenachivement1 = 22;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 39:
				
				redachivement = 20;
				redachivement1 = 20;
				blueachivement = 16;
				blueachivement1 = 16;
				greenachivement = 20;
				greenachivement1 = 20;
				yellowachivement = 16;
				yellowachivement1 = 16;
				break;
			case 40:
				
				redachivement = 18;
				redachivement1 = 18;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 41:
				
				redachivement = 14;
				redachivement1 = 14;
				blueachivement = 18;
				blueachivement1 = 18;
				greenachivement = 14;
				greenachivement1 = 14;
				yellowachivement = 18;
				yellowachivement1 = 18;
				break;
			case 42:
				
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 25;
				greenachivement1 = 25;
				yellowachivement = 25;
				yellowachivement1 = 25;
				break;
			case 43:
				
				redachivement = 26;
				redachivement1 = 26;
				blueachivement = 26;
				blueachivement1 = 26;
				greenachivement = 26;
				greenachivement1 = 26;
				yellowachivement = 26;
				yellowachivement1 = 26;
				break;
			case 44:
				
				redachivement = 27;
				redachivement1 = 27;
				blueachivement = 27;
				blueachivement1 = 27;
				greenachivement = 27;
				greenachivement1 = 27;
				yellowachivement = 27;
				yellowachivement1 = 27;
				break;
			case 45:
				
				redachivement = 28;
				redachivement1 = 28;
				blueachivement = 28;
				blueachivement1 = 28;
				greenachivement = 28;
				greenachivement1 = 28;
				yellowachivement = 28;
				yellowachivement1 = 28;
				break;
			case 46:
				
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 47:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 30;
				greenachivement1 = 30;
				yellowachivement = 30;
				yellowachivement1 = 30;
				break;
				
			case 48:
				
				redachivement = 40;
				redachivement1 = 40;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 49:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 45;
				yellowachivement1 = 45;
				break;
			case 50:
				
				redachivement = 50;
				redachivement1 = 50;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 50;
				greenachivement1 = 50;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
				
				
			}
		}
		else if(isrow4==true)
		{
			// Four-row table.
			switch(Level)
			{
			case 1:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 2:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 1;
				blueachivement1 = 1;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 3:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break;
			case 4:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 1;
				greenachivement1 = 1;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 5:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 6:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break;
			case 7:
				
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break;
			case 8:
				
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break;
			case 9:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 10:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 11:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 12:
				
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 13:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break;
			case 14:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 15:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 2;
				yellowachivement1 = 2;
				break;
			case 16:
				
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
			case 17:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 4;
				greenachivement1 = 4;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break;
			case 18:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 19:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 20:
				
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break;
			case 21:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break;
			case 22:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 4;
				blueachivement1 = 4;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
			case 23:
				
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break;
			case 24:
				
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break;
			case 25:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 26:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 27:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 28:
				
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break;
			case 29:
				
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 30:
				
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break;
			case 31:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 13;
				blueachivement1 = 13;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 13;
				yellowachivement1 = 13;
				break;
			case 32:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 33:
				
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break;
			case 34:
				
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break;
			case 35:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 14;
				blueachivement1 = 14;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break;
			case 36:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break;
			case 37:
				
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break;
			case 38:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break;
			case 39:
				
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 16;
				blueachivement1 = 16;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 16;
				yellowachivement1 = 16;
				break;
			case 40:
				
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break;
			case 41:
				
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 18;
				blueachivement1 = 18;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 18;
				yellowachivement1 = 18;
				break;
			case 42:
				
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 25;
				greenachivement1 = 25;
				yellowachivement = 25;
				yellowachivement1 = 25;
				break;
			case 43:
				
				redachivement = 26;
				redachivement1 = 26;
				blueachivement = 26;
				blueachivement1 = 26;
				greenachivement = 26;
				greenachivement1 = 26;
				yellowachivement = 26;
				yellowachivement1 = 26;
				break;
			case 44:
				
				redachivement = 27;
				redachivement1 = 27;
				blueachivement = 27;
				blueachivement1 = 27;
				greenachivement = 27;
				greenachivement1 = 27;
				yellowachivement = 27;
				yellowachivement1 = 27;
				break;
			case 45:
				
				redachivement = 28;
				redachivement1 = 28;
				blueachivement = 28;
				blueachivement1 = 28;
				greenachivement = 28;
				greenachivement1 = 28;
				yellowachivement = 28;
				yellowachivement1 = 28;
				break;
			case 46:
				
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 47:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 30;
				greenachivement1 = 30;
				yellowachivement = 30;
				yellowachivement1 = 30;
				break;
				
			case 48:
				
				redachivement = 40;
				redachivement1 = 40;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
			case 49:
				
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 45;
				yellowachivement1 = 45;
				break;
			case 50:
				
				redachivement = 50;
				redachivement1 = 50;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 50;
				greenachivement1 = 50;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
				
			}
		}
		else if (isrow3 == true)
		{
			// Three-row table. Start raises isrow3, so this table applies until a row change.
			switch (Level)
			{
				case 1:

					redachivement = 2;
					redachivement1 = 2;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 2:

					redachivement = 2;
					redachivement1 = 2;
					blueachivement = 1;
					blueachivement1 = 1;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 3:

					redachivement = 0;
					redachivement1 = 0;
					blueachivement = 2;
					blueachivement1 = 2;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 1;
					yellowachivement1 = 1;
					break;
				case 4:

					redachivement = 2;
					redachivement1 = 2;
					blueachivement = 2;
					blueachivement1 = 2;
					greenachivement = 1;
					greenachivement1 = 1;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 5:

					redachivement = 2;
					redachivement1 = 2;
					blueachivement = 2;
					blueachivement1 = 2;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 6:

					redachivement = 0;
					redachivement1 = 0;
					blueachivement = 3;
					blueachivement1 = 3;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 3;
					yellowachivement1 = 3;
					break;
				case 7:

					redachivement = 3;
					redachivement1 = 3;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 3;
					greenachivement1 = 3;
					yellowachivement = 1;
					yellowachivement1 = 1;
					break;
				case 8:

					redachivement = 3;
					redachivement1 = 3;
					blueachivement = 3;
					blueachivement1 = 3;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 3;
					yellowachivement1 = 3;
					break;
				case 9:

					redachivement = 6;
					redachivement1 = 6;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 2;
					greenachivement1 = 2;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 10:

					redachivement = 0;
					redachivement1 = 0;
					blueachivement = 6;
					blueachivement1 = 6;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 6;
					yellowachivement1 = 6;
					break;
				case 11:

					redachivement = 6;
					redachivement1 = 6;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 6;
					yellowachivement1 = 6;
					break;
				case 12:

					redachivement = 6;
					redachivement1 = 6;
					blueachivement = 6;
					blueachivement1 = 6;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 13:

					redachivement = 8;
					redachivement1 = 8;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 5;
					yellowachivement1 = 5;
					break;
				case 14:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 15:

					redachivement = 2;
					redachivement1 = 2;
					blueachivement = 5;
					blueachivement1 = 5;
					greenachivement = 5;
					greenachivement1 = 5;
					yellowachivement = 2;
					yellowachivement1 = 2;
					break;
				case 16:

					redachivement = 3;
					redachivement1 = 3;
					blueachivement = 2;
					blueachivement1 = 2;
					greenachivement = 3;
					greenachivement1 = 3;
					yellowachivement = 4;
					yellowachivement1 = 4;
					break;
				case 17:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 3;
					blueachivement1 = 3;
					greenachivement = 4;
					greenachivement1 = 4;
					yellowachivement = 3;
					yellowachivement1 = 3;
					break;
				case 18:

					redachivement = 8;
					redachivement1 = 8;
					blueachivement = 6;
					blueachivement1 = 6;
					greenachivement = 6;
					greenachivement1 = 6;
					yellowachivement = 8;
					yellowachivement1 = 8;
					break;
				case 19:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 5;
					greenachivement1 = 5;
					yellowachivement = 6;
					yellowachivement1 = 6;
					break;
				case 20:

					redachivement = 7;
					redachivement1 = 7;
					blueachivement = 5;
					blueachivement1 = 5;
					greenachivement = 7;
					greenachivement1 = 7;
					yellowachivement = 5;
					yellowachivement1 = 5;
					break;
				case 21:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 7;
					blueachivement1 = 7;
					greenachivement = 5;
					greenachivement1 = 5;
					yellowachivement = 7;
					yellowachivement1 = 7;
					break;
				case 22:

					redachivement = 8;
					redachivement1 = 8;
					blueachivement = 4;
					blueachivement1 = 4;
					greenachivement = 8;
					greenachivement1 = 8;
					yellowachivement = 4;
					yellowachivement1 = 4;
					break;
				case 23:

					redachivement = 2;
					redachivement1 = 2;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 5;
					greenachivement1 = 5;
					yellowachivement = 6;
					yellowachivement1 = 6;
					break;
				case 24:

					redachivement = 7;
					redachivement1 = 7;
					blueachivement = 7;
					blueachivement1 = 7;
					greenachivement = 7;
					greenachivement1 = 7;
					yellowachivement = 7;
					yellowachivement1 = 7;
					break;
				case 25:

					redachivement = 10;
					redachivement1 = 10;
					blueachivement = 10;
					blueachivement1 = 10;
					greenachivement = 12;
					greenachivement1 = 12;
					yellowachivement = 10;
					yellowachivement1 = 10;
					break;
				case 26:

					redachivement = 10;
					redachivement1 = 10;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 10;
					greenachivement1 = 10;
					yellowachivement = 8;
					yellowachivement1 = 8;
					break;
				case 27:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 10;
					blueachivement1 = 10;
					greenachivement = 8;
					greenachivement1 = 8;
					yellowachivement = 10;
					yellowachivement1 = 10;
					break;
				case 28:

					redachivement = 7;
					redachivement1 = 7;
					blueachivement = 12;
					blueachivement1 = 12;
					greenachivement = 7;
					greenachivement1 = 7;
					yellowachivement = 12;
					yellowachivement1 = 12;
					break;
				case 29:

					redachivement = 7;
					redachivement1 = 7;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 7;
					greenachivement1 = 7;
					yellowachivement = 10;
					yellowachivement1 = 10;
					break;
				case 30:

					redachivement = 12;
					redachivement1 = 12;
					blueachivement = 12;
					blueachivement1 = 12;
					greenachivement = 16;
					greenachivement1 = 16;
					yellowachivement = 5;
					yellowachivement1 = 5;
					break;
				case 31:

					redachivement = 10;
					redachivement1 = 10;
					blueachivement = 13;
					blueachivement1 = 13;
					greenachivement = 10;
					greenachivement1 = 10;
					yellowachivement = 13;
					yellowachivement1 = 13;
					break;
				case 32:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 16;
					greenachivement1 = 16;
					yellowachivement = 8;
					yellowachivement1 = 8;
					break;
				case 33:

					redachivement = 5;
					redachivement1 = 5;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 12;
					greenachivement1 = 12;
					yellowachivement = 8;
					yellowachivement1 = 8;
					break;
				case 34:

					redachivement = 7;
					redachivement1 = 7;
					blueachivement = 11;
					blueachivement1 = 11;
					greenachivement = 6;
					greenachivement1 = 6;
					yellowachivement = 11;
					yellowachivement1 = 11;
					break;
				case 35:

					redachivement = 8;
					redachivement1 = 8;
					blueachivement = 14;
					blueachivement1 = 14;
					greenachivement = 7;
					greenachivement1 = 7;
					yellowachivement = 12;
					yellowachivement1 = 12;
					break;
				case 36:

					redachivement = 8;
					redachivement1 = 8;
					blueachivement = 15;
					blueachivement1 = 15;
					greenachivement = 8;
					greenachivement1 = 8;
					yellowachivement = 15;
					yellowachivement1 = 15;
					break;
				case 37:

					redachivement = 8;
					redachivement1 = 8;
					blueachivement = 11;
					blueachivement1 = 11;
					greenachivement = 8;
					greenachivement1 = 8;
					yellowachivement = 11;
					yellowachivement1 = 11;
					break;
				case 38:

					redachivement = 15;
					redachivement1 = 15;
					blueachivement = 8;
					blueachivement1 = 8;
					greenachivement = 18;
					greenachivement1 = 18;
					yellowachivement = 12;
					yellowachivement1 = 12;
					break;
				case 39:

					redachivement = 10;
					redachivement1 = 10;
					blueachivement = 16;
					blueachivement1 = 16;
					greenachivement = 10;
					greenachivement1 = 10;
					yellowachivement = 16;
					yellowachivement1 = 16;
					break;
				case 40:

					redachivement = 15;
					redachivement1 = 15;
					blueachivement = 10;
					blueachivement1 = 10;
					greenachivement = 15;
					greenachivement1 = 15;
					yellowachivement = 10;
					yellowachivement1 = 10;
					break;
				case 41:

					redachivement = 7;
					redachivement1 = 7;
					blueachivement = 18;
					blueachivement1 = 18;
					greenachivement = 7;
					greenachivement1 = 7;
					yellowachivement = 18;
					yellowachivement1 = 18;
					break;
				case 42:

					redachivement = 25;
					redachivement1 = 25;
					blueachivement = 25;
					blueachivement1 = 25;
					greenachivement = 25;
					greenachivement1 = 25;
					yellowachivement = 25;
					yellowachivement1 = 25;
					break;
				case 43:

					redachivement = 26;
					redachivement1 = 26;
					blueachivement = 26;
					blueachivement1 = 26;
					greenachivement = 26;
					greenachivement1 = 26;
					yellowachivement = 26;
					yellowachivement1 = 26;
					break;
				case 44:

					redachivement = 27;
					redachivement1 = 27;
					blueachivement = 27;
					blueachivement1 = 27;
					greenachivement = 27;
					greenachivement1 = 27;
					yellowachivement = 27;
					yellowachivement1 = 27;
					break;
				case 45:

					redachivement = 28;
					redachivement1 = 28;
					blueachivement = 28;
					blueachivement1 = 28;
					greenachivement = 28;
					greenachivement1 = 28;
					yellowachivement = 28;
					yellowachivement1 = 28;
					break;
				case 46:

					redachivement = 25;
					redachivement1 = 25;
					blueachivement = 25;
					blueachivement1 = 25;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 47:

					redachivement = 0;
					redachivement1 = 0;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 30;
					greenachivement1 = 30;
					yellowachivement = 30;
					yellowachivement1 = 30;
					break;

				case 48:

					redachivement = 40;
					redachivement1 = 40;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;
				case 49:

					redachivement = 0;
					redachivement1 = 0;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 0;
					greenachivement1 = 0;
					yellowachivement = 45;
					yellowachivement1 = 45;
					break;
				case 50:

					redachivement = 50;
					redachivement1 = 50;
					blueachivement = 0;
					blueachivement1 = 0;
					greenachivement = 50;
					greenachivement1 = 50;
					yellowachivement = 0;
					yellowachivement1 = 0;
					break;

			}
		}
		
	}
	/// <summary>
	/// Puts static and shared state back to starting values as the scene ends, since statics keep
	/// their values into the next scene. This covers wave, the power and spawn flags, the streak
	/// counters, the effect states and the column slots. It also rerolls the colours, reruns
	/// managewave, and returns the thumb sprites to their start spots, shown again.
	/// </summary>
	void refreshlevel()
	{
		print("refreshing");
        for (byte i = 0; i < 5; i++)
		{
			Sprite.freeposition[i] = true;
		}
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
		managewaveboolean=true;
		round=false;
		updatex = -Screen.width;
		size = 200;
		// startseen belongs to this instance, which is going; the next load starts it false.
		startseen = true;
		xrot = 90;
		yrot = 180;
		xrotTarget = -90;
		yrotTarget = 0;
		alpha = 0.686f;
		rot = Quaternion.Euler(xrot, yrot, 0);
		placeyourthumbx = -Screen.width;
		
		// timeScale is global, so restoring it here keeps a pause from carrying into the next
		// scene.
		Time.timeScale = 1;
		
		backgroundblueanimation = false;
		backgroundgreenanimation = false;
		// One flag of this set lives on bolt1.
		bolt1.backgroundpinkanimation = false;
		backgroundpurpleanimation = false;
		backgroundyellowanimation = false;
		
		bonustouch = false;
		megatouch = false;
		enemyshouldcome = false;
		highvoltageshouldcome = false;
		// A sound asked for by a ball that came in the last frame is not played in the next scene.
		SoundController.SoundChange = true;
		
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
        meterbarrect = new Rect(Screen.width * 80f / 480f, Screen.height * 70f / 800f, Screen.width / 1.5f, Screen.height * 25f / 800f);
			
		// New colours are drawn the same way as in Start.
		color1 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		color2 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		while(color1==color2)
		{
			color2 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		}
		color3 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		while(color1==color3||color2==color3)
		{
			color3 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		}

		color5 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		while(color1==color5||color2==color5||color3==color5)
		{
			color5 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];
		}

		color4 = colorindex[UnityEngine.Random.Range(0, colorindex.Length)];

        managewave();

		c = new Color(1, 1, 1, 0);
        c1 = new Color(1, 1, 1, 0);
		
        spriteMan.sprites[14].SetColor(c);
		spriteMan.sprites[13].SetColor(c1);
		// The thumb sprites return to their start spots and are shown again, undoing the hide done
		// by the pause.
		spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0);
		spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0);
		spriteMan.sprites[11].hidden = false;
		spriteMan.sprites[12].hidden = false;
	}
	
	/// <summary>
	/// Loads four fonts by screen height: 600 to 800, 200 to 599 (a height of exactly 600 is taken
	/// by the first test), or above 800. A height under 200 matches none, and the fonts stay null.
	/// </summary>
	void checkresolution()
	{
		if(Screen.height >= 600 && Screen.height <= 800)
        {
			myfont = Resources.Load("Bauer") as Font;
			myfont1 = Resources.Load("Bauer 1") as Font;
			myfont2 = Resources.Load("Bauer 6") as Font;
			myfont3 = Resources.Load("Bauer 9") as Font;
		}
		else if(Screen.height >= 200 && Screen.height <= 600)
        {
			myfont = Resources.Load("Bauer 2") as Font;
			myfont1 = Resources.Load("Bauer 3") as Font;
			myfont2 = Resources.Load("Bauer 5") as Font;
			myfont3 = Resources.Load("Bauer 7") as Font;
		}
		else if(Screen.height > 800)
		{
			myfont = Resources.Load("Bauer 4") as Font;
			myfont1 = Resources.Load("Bauer 5") as Font;
			myfont2 = Resources.Load("Bauer 8") as Font;
			myfont3 = Resources.Load("Bauer") as Font;
		}
	}
	
	/// <summary>
	/// Wave scheduler. While boltonhold is clear, it counts calls, and once per 141 calls it
	/// compares wave against the three schedules, ends an expired bonus or mega power, and, in
	/// survival mode, starts a row change when the score crosses 8000 or 15000. wave returns to 0
	/// once it reaches 99.
	/// </summary>
	void managewaveandrows()
	{
        //control the waves and rows etc in this function
        if (!boltonhold)
        {
            wavecounter++;
        }
		if(wavecounter>140)
		{
			for(byte i=0;i<waveposition.Length;i++)
			{
				// A wave listed in waveposition raises both the power request and the enemy
				// request.
				if(wave == waveposition[i])
				{
					powerupsshouldcome=true;
					enemyshouldcome=true;
				}
			}
			for(byte j=0;j<enemywaveposition.Length;j++)
			{
				if(wave== enemywaveposition[j])
				{
					enemyshouldcome=true;
				}
			}
			for(byte l=0;l<highvoltagewaveposition.Length;l++)
			{
				if(wave== highvoltagewaveposition[l])
				{
					highvoltageshouldcome=true;
				}
			}
			// Because of the else, if bonus ends in a check, mega is tested only at the next
			// check.
			if(bonustouch==true && wave>=bonustouchvalue)
			{
				bonustouch=false;
			}
			else if(megatouch==true && wave>=megatouchvalue)
			{
				megatouch=false;
				for(int s=0;s<rows;s++)
				{
					spriteMan.sprites[s].megavalue=false;
				}
			}
			
			// Row changes apply only in survival mode and while five rows are not set. Each change
			// sets boltonhold, so lanes hold at the top until manageupdate swaps the layout.
			// Example: a score of 9000 moves to four rows once; above 15000 the five-row change
			// follows once, even straight from three rows.
			if (mainmenujay.survivalclick == true && isrow5 == false)
			{
				if (score > 8000 && score <= 15000 && levelupdate1 == false)
				{
					//calling the row change variable if score exceeds 8000
					boltonhold = true;
					isrow3 = false;
					isrow4 = true;
					levelupdate1 = true;
				}
				if (score > 15000 && levelupdate2 == false)
				{
					//calling the row change variable if score exceeds 15000
					boltonhold = true;
					isrow4 = false;
					isrow5 = true;
					levelupdate2 = true;
				}
			}
			
			if(wave>=99)
			{
				wave=0;
			}
			wavecounter=0;
		}

	}
	
	/// <summary>
	/// Recycles each lane whose blast animation has finished. It frees the lane's column slot, puts
	/// the ball back at y 9.2 so updatedata respawns it, and clears its blast flags. For lanes 6 to
	/// 8, a plain clear also counts toward the tutorial and may advance tutoseen. Each finished
	/// lane is then scored by findanimationstatus, which still sees the cleared ball's colour
	/// because updatedata changes it only later in the frame.
	/// </summary>
	void blastcontrolsystem()
	{
		if (spriteMan.sprites[6].blastanimationcomplete == true)
		{
			Sprite.freeposition[spriteMan.sprites[6].positionvalue] = true;
            spriteMan.sprites[6].hidden = true;
            spriteMan.sprites[6].going = false;
            spriteMan.sprites[6].y1 = 9.2f;
            spriteMan.sprites[6].client.transform.position = new Vector3(spriteMan.sprites[6].x1, spriteMan.sprites[6].y1, 0);
            spriteMan.sprites[6].hidden = false;
			spriteMan.sprites[6].j = 0;
			spriteMan.sprites[6].ball1value = false;
			spriteMan.sprites[6].blastanimationcomplete = false;
			spriteMan.sprites[6].isblastneeded = false;
            // The first clear on lane 6 ends the step-0 banner.
            tutoxstart = false;
            // Only plain colour balls (value 4 or below) count toward the tutorial clears. Doubled,
            // power and enemy balls do not.
            if (spriteMan.sprites[6].colorvalue<=4)
            {
                ball1counter++;
            }
            // Each step needs exact counts, so steps advance only in order. Example: counts 3, 2
            // and 1 on lanes 6, 7 and 8 move to step 3, and 4, 3 and 2 move to step 4.
            if (ball1counter == 1)
            {
                tutoseen = 1;
            }
            else if (ball1counter == 2 && ball2counter == 1)
            {
                tutox2start = false;
                tutoseen = 2;
            }
            else if (ball1counter == 3 && ball2counter == 2 && ball3counter == 1)
            {
                tutox3start = false;
                tutoseen = 3;
            }
            else if (ball1counter == 4 && ball2counter == 3 && ball3counter == 2)
            {
                tutox4start = false;
                tutoseen = 4;
            }
            findanimationstatus(spriteMan.sprites[6], spriteMan.sprites[6]);
        }
	
		
		if(spriteMan.sprites[7].blastanimationcomplete==true)
		{
			Sprite.freeposition[spriteMan.sprites[7].positionvalue]=true;
            spriteMan.sprites[7].hidden = true;
            spriteMan.sprites[7].y1 = 9.2f;
            spriteMan.sprites[7].client.transform.position = new Vector3(spriteMan.sprites[7].x1, spriteMan.sprites[7].y1, 0);
            spriteMan.sprites[7].going = false;
            spriteMan.sprites[7].hidden = false;
			spriteMan.sprites[7].j = 0;
			spriteMan.sprites[7].ball1value = false;
			spriteMan.sprites[7].blastanimationcomplete = false;
			spriteMan.sprites[7].isblastneeded = false;
            if (spriteMan.sprites[7].colorvalue <= 4)
            {
                ball2counter++;
            }
            if (ball1counter == 2 && ball2counter == 1)
            {
                tutox2start = false;
                tutoseen = 2;
            }
            else if (ball1counter == 3 && ball2counter == 2&&ball3counter==1)
            {
                tutox3start = false;
                tutoseen = 3;
            }
            else if (ball1counter == 4 && ball2counter == 3&& ball3counter == 2)
            {
                tutox4start = false;
                tutoseen = 4;
            }
            findanimationstatus(spriteMan.sprites[7], spriteMan.sprites[7]);
		}
		
		if(spriteMan.sprites[8].blastanimationcomplete==true)
		{
			Sprite.freeposition[spriteMan.sprites[8].positionvalue]=true;
            spriteMan.sprites[8].hidden = true;
            spriteMan.sprites[8].going = false;
            spriteMan.sprites[8].y1 = 9.2f;
            spriteMan.sprites[8].client.transform.position = new Vector3(spriteMan.sprites[8].x1, spriteMan.sprites[8].y1, 0);
            spriteMan.sprites[8].hidden = false;
			
			spriteMan.sprites[8].j = 0;
			spriteMan.sprites[8].ball1value = false;
			spriteMan.sprites[8].blastanimationcomplete = false;
			spriteMan.sprites[8].isblastneeded = false;
            if (spriteMan.sprites[8].colorvalue <= 4)
            {
                ball3counter++;
            }
            if (ball1counter == 3 && ball2counter == 2 && ball3counter == 1)
            {
                tutox3start = false;
                tutoseen = 3;
            }
            else if (ball1counter == 4 && ball2counter == 3 && ball3counter == 2)
            {
                tutox4start = false;
                tutoseen = 4;
            }
            findanimationstatus(spriteMan.sprites[8], spriteMan.sprites[8]);
		}
		
		if(spriteMan.sprites[9].blastanimationcomplete==true)
		{
			// For lanes 9 and 10 only plain colour balls are recycled here. findanimationstatus still
			// runs for every type.
			if (spriteMan.sprites[9].colorvalue <= 4)
			{
				Sprite.freeposition[spriteMan.sprites[9].positionvalue]=true;
                spriteMan.sprites[9].hidden = true;
                spriteMan.sprites[9].y1 = 9.2f;
                spriteMan.sprites[9].client.transform.position = new Vector3(spriteMan.sprites[9].x1, spriteMan.sprites[9].y1, 0);
                spriteMan.sprites[9].going = false;
                spriteMan.sprites[9].hidden = false;
				
				spriteMan.sprites[9].j = 0;
				spriteMan.sprites[9].ball1value = false;
				spriteMan.sprites[9].blastanimationcomplete = false;
				spriteMan.sprites[9].isblastneeded = false;
			}
			findanimationstatus(spriteMan.sprites[9], spriteMan.sprites[9]);
		}
		
		if(spriteMan.sprites[10].blastanimationcomplete==true)
		{
			if (spriteMan.sprites[10].colorvalue <= 4)
			{
				Sprite.freeposition[spriteMan.sprites[10].positionvalue]=true;
                spriteMan.sprites[10].hidden = true;
                spriteMan.sprites[10].y1 = 9.2f;
                spriteMan.sprites[10].client.transform.position = new Vector3(spriteMan.sprites[10].x1, spriteMan.sprites[10].y1, 0);
                spriteMan.sprites[10].going = false;
                spriteMan.sprites[10].hidden = false;
				spriteMan.sprites[10].j = 0;
				spriteMan.sprites[10].ball1value = false;
				spriteMan.sprites[10].blastanimationcomplete = false;
				spriteMan.sprites[10].isblastneeded = false;
			}
			findanimationstatus(spriteMan.sprites[10], spriteMan.sprites[10]);
		}
	}
	
	/// <summary>
	/// Handles the end of a freeze and the row-change handover. When the freeze overlay ends, it
	/// releases holds on sprites 0 to 5 + rows and lets updatedata run again. During a row change
	/// it waits until every lane holds, slides the banner in, applies call4rowsdata or
	/// call5rowsdata, releases the lanes and respawns them at once in the new layout.
	/// </summary>
	void manageupdate()
	{
        if (freezscreencome == 2)
        {
            for (byte i = 0; i < 6 + rows; i++)
            {
                spriteMan.sprites[i].hold = false;
            }
            freezscreencome = 0;
			runupdate = true;
        }
        if (runupdate)
		{
			updatedata();
		}
		
		if(boltonhold)
		{
			// allboltareonhold ends at 1 only if every lane holds. The first free lane sets it to
			// 0 and stops the loop.
			for(byte i=6;i<6+rows;i++)
			{
				if(spriteMan.sprites[i].hold==true)
				{
					allboltareonhold=1;
				}
				else
				{
					allboltareonhold=0;
					break;
				}
			}
		}
		
		if(allboltareonhold==1)
		{
			// Lerp moves the banner toward 0 every frame. The step to state 2 waits until updatex
			// is within half a pixel of 0.
			if(updatex < -0.5f)
			{
				// Example at 60 frames a second: the factor is 0.75, so on a 480-wide screen -480
				// becomes -120, -30, -7.5, about -1.9, then about -0.47, and the next frame moves
				// to state 2. Lerp clamps its factor at 1, so below 45 frames a second the banner
				// arrives in one step.
				updatex=Mathf.Lerp(updatex,0,45*Time.deltaTime);
			}
			else
			{
				allboltareonhold=2;
                updatex = -Screen.width;
			}
		}
		
		if(allboltareonhold==2)
		{
			// State 2 lasts only this one pass.
			allboltareonhold=0;
			if(isrow4)
			{
				call4rowsdata();
			}
			else if(isrow5)
			{
				call5rowsdata();
			}
			for(byte i=6;i<6+rows;i++)
			{
				spriteMan.sprites[i].hold=false;
			}
			boltonhold=false;
			// Respawns right away, so the held lanes take positions in the new layout this frame.
			updatedata();
		}
	}
	
	/// <summary>
	/// Runs blast animations, then moves each lane. A lane flagged isblastneeded plays the frame
	/// set at spriteposition[colorvalue], which has entries only for 0 to 15. Every active lane
	/// that is neither held nor blasting gets a bolt animation and a mover chosen by colour. Plain
	/// and doubled colours use movetutoball1position, powers 10 to 13 use movepowerball1position,
	/// and high-voltage and enemy balls are passed to tutomovehighvoltageballposition with sprite
	/// 5.
	/// </summary>
	void checkifblastandfindmovement()
	{
		if(spriteMan.sprites[6].isblastneeded==true)
		{
			spriteMan.sprites[6].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[6].colorvalue]);
		}
		if(spriteMan.sprites[7].isblastneeded==true)
		{
			spriteMan.sprites[7].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[7].colorvalue]);
		}
		if(spriteMan.sprites[8].isblastneeded==true)
		{
			spriteMan.sprites[8].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[8].colorvalue]);
		}
		if(spriteMan.sprites[9].isblastneeded==true)
		{
			spriteMan.sprites[9].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[9].colorvalue]);
		}
		if(spriteMan.sprites[10].isblastneeded==true)
		{
			spriteMan.sprites[10].playcustomanimation((Vector2[])spriteposition[spriteMan.sprites[10].colorvalue]);
		}
		for(byte i=6;i<6+rows;i++)
		{
			if(spriteMan.sprites[i].hold==false)
			{
				if(spriteMan.sprites[i].colorvalue==0&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt1position);
                    spriteMan.sprites[i].movetutoball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue==5 && spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt1_dposition);
                    spriteMan.sprites[i].movetutoball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue==1&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt2position);
                    spriteMan.sprites[i].movetutoball1position(i);
                }
				else if(spriteMan.sprites[i].colorvalue==6&&spriteMan.sprites[i].isblastneeded==false)
				{
                    spriteMan.sprites[i].boltanimation(create.bolt2_dposition);
                    spriteMan.sprites[i].movetutoball1position(i);
                }
				else if(spriteMan.sprites[i].colorvalue==2&&spriteMan.sprites[i].isblastneeded==false)
				{
                    spriteMan.sprites[i].boltanimation(create.bolt3position);
                    spriteMan.sprites[i].movetutoball1position(i);
                }
				// The test chain restarts at 7, but each value matches only one test, so a lane
				// still gets at most one animation and one move per frame.
				if(spriteMan.sprites[i].colorvalue==7&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.bolt3_dposition);
                    spriteMan.sprites[i].movetutoball1position(i);
                }
				else if(spriteMan.sprites[i].colorvalue==4&&spriteMan.sprites[i].isblastneeded==false)
				{
                    spriteMan.sprites[i].boltanimation(create.bolt5position);
                    spriteMan.sprites[i].movetutoball1position(i);
                }
				else if(spriteMan.sprites[i].colorvalue==9&&spriteMan.sprites[i].isblastneeded==false)
				{
                    spriteMan.sprites[i].boltanimation(create.bolt5_dposition);
                    spriteMan.sprites[i].movetutoball1position(i);
                }
				else if(spriteMan.sprites[i].colorvalue==10&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.megatouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue==11&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.bonustouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue==12&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.freeztouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
				}
				else if(spriteMan.sprites[i].colorvalue==13&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.perfecttouchposition);
					spriteMan.sprites[i].movepowerball1position(i);
					print("here");
				}
				else if(spriteMan.sprites[i].colorvalue==14&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.highvoltageboltposition);
					spriteMan.sprites[i].tutomovehighvoltageballposition( spriteMan.sprites[i],spriteMan.sprites[5]);
				}
				else if(spriteMan.sprites[i].colorvalue==15&&spriteMan.sprites[i].isblastneeded==false)
				{
					spriteMan.sprites[i].boltanimation(create.enemyboltposition);
					spriteMan.sprites[i].tutomovehighvoltageballposition( spriteMan.sprites[i],spriteMan.sprites[5]);
				}
			}
		}		
	}

    /// <summary>
    /// Runs when the scene unloads. It drops the sprite builder, resets shared and static state
    /// through refreshlevel, then frees unused assets and forces a garbage collection.
    /// </summary>
    void OnDestroy()
    {
        create = null;
        refreshlevel();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
	/// <summary>
	/// Points color4 at the colour with the most triples still to do, measured as target (the
	/// copies ending in 1) minus triples done. The byte subtraction is done in int, so a colour
	/// past its target goes negative instead of wrapping. A tie for the top leaves color4
	/// unchanged. Example: red 5 - 2 = 3, blue 4 - 0 = 4, green 2 and yellow 0 pick blue, which is
	/// colour value 0.
	/// </summary>
	void color4value()
	{
		//controlling the color4 value
		if(redachivement1 - redcombocount > blueachivement1 - bluecombocount && redachivement1 - redcombocount > greenachivement1 - greencombocount && redachivement1 - redcombocount> yellowachivement1 - yellowcombocount)
		{
			color4 = 2;
		}
		else if(blueachivement1 - bluecombocount > redachivement1 - redcombocount && blueachivement1 - bluecombocount > greenachivement1 - greencombocount && blueachivement1 - bluecombocount > yellowachivement1 - yellowcombocount)
		{
			color4 = 0;
		}
		else if(greenachivement1 - greencombocount > redachivement1 - redcombocount && greenachivement1 - greencombocount > blueachivement1 - bluecombocount && greenachivement1 - greencombocount > yellowachivement1 - yellowcombocount)
		{
			color4 = 1;
		}
		else if(yellowachivement1 - yellowcombocount> redachivement1 - redcombocount && yellowachivement1 - yellowcombocount> blueachivement1 - bluecombocount && yellowachivement1 - yellowcombocount > greenachivement1 - greencombocount)
		{
			color4 = 4;
		}
	}
	private void BypassTutorialScreen()
	{
		
		switch (mainmenujay.tutscreen)
		{
		case 1:
			Application.LoadLevel("Mainmenu");
			break;
		case 2:
			Application.LoadLevel("Line");
			break;
		case 3:
			Application.LoadLevel("Line 2");
			break;
		}
		
	}
}
