/*
 * Holds the state of a Unity game component and sets up its background ball animation. The fields
 * cover textures, sprite managers, prefabs, score and combo counters, wave flags and touch
 * tracking. Some are static, so every instance shares them. Awake clears the level result
 * references and places the hold banner off screen. It then sets the direction flags, counters and
 * speeds for 65 background balls, sizes the two coordinate arrays from noofBalls, and lastly calls
 * initializeBgBallsPosition to fill them. That order matters: the count must be set before the
 * arrays are allocated, and the arrays must exist before they are filled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class bolt1 : MonoBehaviour
{
    /// <summary>
    /// The four SpriteManager references are public and have no initializer, so Unity fills them
    /// from the Inspector; each is null until it is set there.
    /// </summary>
    public SpriteManager spriteMan;
    public SpriteManager spriteMan3;
    public SpriteManager spriteMan4;
    public SpriteManager BgspriteManager;

    private Texture updating;

    private Texture scoreheader;

    private Texture freezscreen;

    private Texture meterbarbg, meterbar;

    private Texture resumebutton;

    private Texture restartbutton;

    private Texture quitbutton;

    private Texture backgroundpausescreen;

    /// <summary>
    /// ArrayList stores object, so every element read back from ballSprites or balls must be cast
    /// to its real type; a wrong cast throws InvalidCastException at run time.
    /// </summary>
    public ArrayList ballSprites = new ArrayList();
    private Texture left, right, center;

    private Texture barglow;

    private Texture yellowblock, blueblock, greenblock, redblock;

    private Texture currentobjectiveTexture;

    /// <summary>
    /// No array is created here, so placeyourthumbTexture stays null until it is assigned; indexing
    /// it before then throws NullReferenceException.
    /// </summary>
    private Texture[] placeyourthumbTexture;

    public GameObject canPrefab;
    public GameObject ballPrefab;
    public GameObject backbgprefab;
    public GameObject otherPrefab;
    protected ArrayList balls = new ArrayList();
    private bool startgame = true;
	private ArrayList spriteposition = new ArrayList();
	 private float[] storeposition5;
    private float[] storeposition4;
    private float[] storeposition3;
	private RaycastHit myhit = new RaycastHit();
    private Ray myray = new Ray();
    private Ray myray1 = new Ray();
    /// <summary>
    /// As a byte, count ranges from 0 to 255; in C#'s default unchecked context, incrementing it
    /// past 255 wraps it to 0.
    /// </summary>
    public static byte count = 0;
    public static byte wave = 0;
    private byte wavecounter = 0;
    private byte musicon;

    private byte sfxon;



    //********************** Variables to manage the background animation
    public static byte blueanimationcounter = 0;

    public static byte greenanimationcounter = 0;

    public static byte yellowanimationcounter = 0;

    public static byte purpleanimationcounter = 0;

    public static byte pinkanimationcounter = 0;

    private byte alphavalue = 1;

    private byte alphavalue1 = 1;

    private byte color1 = 0;

    private byte color2 = 1;

    private byte color3 = 2;
    private byte color4 = 3;

    private byte color5 = 4;

    /// <summary>
    /// Static and never allocated here, so colorindexvalue is null until some code assigns an
    /// array, and all instances share that one array.
    /// </summary>
    public static byte[] colorindexvalue;


    private byte alphacounter;
    private byte alphacounter1;


    private bool round;

    private bool managewaveboolean = true;

    /// <summary>
    /// busy is also declared without an array, so it stays null until assigned.
    /// </summary>
    public static bool[] busy;

    /// <summary>
    /// Markers for the colour of the last triple, kept in combovalue and the per-thumb combo
    /// values. They lie above the ball colour codes so that none of them matches a code.
    /// </summary>
    private byte blue = 25;
    private byte purple = 26;
    private byte green = 27;
    private byte pink = 28;
    private byte yellow = 29;

    public static bool backgroundblueanimation;

    public static bool backgroundgreenanimation;

    public static bool backgroundpinkanimation;

    public static bool backgroundpurpleanimation;

    public static bool backgroundyellowanimation;




    //********************** checking for floodanimation when already animating**************

    public static bool bonustouch;

    public static bool megatouch;

    private byte combovalue;

    private byte thumb1combovalue;

    private byte thumb2combovalue;

    private byte combocountcomplete;
    private byte combocountcomplete1;
    /// <summary>
    /// combocount, score and previouscombocount are static. Every bolt1 instance reads and writes
    /// the same value, and creating a new instance does not reset them; only an explicit assignment
    /// does.
    /// </summary>
    public static int combocount = 0;

    public static int score;

    public static int previouscombocount = 0;
    /// <summary>
    /// Fall speeds for the balls; each respawn picks one of the five at random.
    /// </summary>
    float[] speed = { 0.1f, 0.25f, 0.16f, 0.29f, 0.19f };


    byte rows = 3;

    bool runupdate = true;

    /// <summary>
    /// The four colour codes that Start draws color2 to color5 from. Code 3 is left out, so no ball
    /// of that colour is dealt.
    /// </summary>
    byte[] colorindex = { 0, 1, 2, 4 };

    /// <summary>
    /// The hold banner's x: it starts one screen width to the left, set in Awake, where
    /// Screen.width is valid.
    /// </summary>
    float updatex;

  
    /// <summary>
    /// These five byte arrays have no initializer, so each is null until an array is assigned to
    /// it.
    /// </summary>
    private byte[] waveposition;
    private byte[] powerupsvalue;
    private byte[] enemyupsvalue;
    private byte[] highvoltagewaveposition;
    private byte[] enemywaveposition;
    /// <summary>
    /// These static flags are shared by all instances and keep their last value until something
    /// writes them again.
    /// </summary>
    public static bool powerupsshouldcome = false;
    public static bool enemyshouldcome = false;
    public static bool highvoltageshouldcome = false;

    private bool doublecolor1value = false;
    private bool doublecolor2value = false;
    private bool doublecolor3value = false;
    private bool doublecolor4value = false;
    private bool doublecolor5value = false;
    private bool perfecttouchshouldcome = false;

    private bool thumb1doublecolor1value = false;
    private bool thumb1doublecolor2value = false;
    private bool thumb1doublecolor3value = false;
    private bool thumb1doublecolor4value = false;
    private bool thumb1doublecolor5value = false;

    private bool thumb2doublecolor1value = false;
    private bool thumb2doublecolor2value = false;
    private bool thumb2doublecolor3value = false;
    private bool thumb2doublecolor4value = false;
    private bool thumb2doublecolor5value = false;
    private byte allboltareonhold;

    private byte bonustouchvalue = 0;

    private byte megatouchvalue = 0;

    /// <summary>
    /// r and g are the red and green of the countdown marker tint, whose blue is b (never set, so
    /// 0) and whose alpha is alpha. v and a are not read anywhere.
    /// </summary>
    float r = 1.0f, g = 1.0f, v = 1.0f, a = 0.5f;
    private bool boltonhold = false;
    /// <summary>
    /// Public arrays are serialized by Unity, so their contents come from the Inspector, and values
    /// set there replace any initializer.
    /// </summary>
    public UnityEngine.Color[] colorarray;
    public UnityEngine.Material[] materialarray;

    private bool isrow4 = false;
    private bool isrow5 = false;
    private bool isrow3 = false;


    //**************THIS IS RESPONSIBLE FOR HANDLING THE TOUCH********************

	Vector2 lastPos=Vector3.zero;
	Vector2 lastPos1=Vector3.zero;
	float size=200;
	UnityEngine.Color c,c1,color;
	byte whichtouch=3;
	bool hasTouched=false;
    bool hasTouched1 = false;
    ArrayList trackers = new ArrayList();
    /// <summary>
    /// The Hashtable indexer returns null for a key that is absent rather than throwing, so lookups
    /// in trackerLookup need a null check.
    /// </summary>
    Hashtable trackerLookup = new Hashtable();


    //************************Menu Screen******************
    public GUISkin menuSkin;

    //Balls movement Variable
    float[] xBalls;
    float[] yBalls;
    byte noofBalls;
    byte isForward_1;
    byte isForward_2;
    byte isForward_3;
    byte isForward_4;
    byte isForward_5;
    byte isForward_6;
    byte isForward_7;
    byte isForward_8;
    byte isForward_9;
    byte isForward_10;
    byte isForward_11;
    byte counter;
    float xSpeed;
    float xComboSpeed;

    //Combo Variable
    GameObject combo;
    byte isCombo;
    byte isComboForward;
    byte comboCounter;

    //Countdown step: icount is the marker being shown (0 to 3); stopCounter is only reset
    byte icount;
    byte stopCounter;

    //for handling startSeen and startAnimation
 private   bool startseen = true;

 private bool startanimation = false;

  private bool scoreanimation = false;
  
    //****to manage the screen freeze effect at the start
    private bool freezscreendrop = false;

    byte thumb1blueanimationcounter = 0;

    byte thumb1greenanimationcounter = 0;

    byte thumb1yellowanimationcounter = 0;

    byte thumb1purpleanimationcounter = 0;

    byte thumb1pinkanimationcounter = 0;
    byte thumb2blueanimationcounter = 0;

    byte thumb2greenanimationcounter = 0;

    byte thumb2yellowanimationcounter = 0;

    byte thumb2purpleanimationcounter = 0;

    byte thumb2pinkanimationcounter = 0;

    byte freezscreencomecounter = 0;

    byte freezscreencome = 0;

    private float meterbarwidthdecrement;

    private bool meterbarevent;

    private bool levelupdate1 = false;

    private bool levelupdate2 = false;

    private bool loading = false;

    byte scoreanimationcounter = 0;
    //*********** Font 

    private Font myfont;
    private Font myfont1;
    private Font myfont2;
    private Font myfont3;
    private Font myfont4;

    /// <summary>
    /// new Rect() gives x, y, width and height all 0 until the rectangle is assigned.
    /// </summary>
    private Rect meterbarrect = new Rect();
    private bool pausescreen = false;

    private bool exitprompt = false;

    byte pausescreencounter = 0;

	GameObject[] startingpoint;

    public GameObject planeforstarterseen;

    public static bool levelcompletescript = false;
    public static bool levefailscript = false;

    byte meterbareventcounter=0;
     byte redachivement=0;
     byte redachivement1 = 0;
     byte yellowachivement = 0;
    byte yellowachivement1 = 0;
     byte blueachivement = 0;
    byte blueachivement1 = 0;
     byte greenachivement = 0;
     byte greenachivement1 = 0;
     byte redcombocount = 0;
     byte greencombocount = 0;
     byte bluecombocount = 0;
     byte yellowcombocount = 0;

     byte currentobjectivecounter = 0;

    private float xrot;
    private float yrot;
    private float xrotTarget;
    private float yrotTarget;
    private float comboalpha;
    private float combor;
    private float combog;


    //***********3Dtext
    public Material one, three, two,go;

    private float alpha;

    private float b;

    private Quaternion rot;

    private float placeyourthumbx;

    /// <summary>
    /// Both also start null here; Awake sets them to null again.
    /// </summary>
    gamecomplete levelcomplete = null;
    gameoverscript levelfail = null;
    LoadImages loadImages;

    public static bool levelcomfail = false;

    public static byte Level=1;

    int lindex = 0;

    createSpritescript create = null;
    float previousmeterwidth = 0;

    public GameObject blast;

    public static int highscore;


    public JalvonixAdsENGINE engineobj;
    bool WinAds = false, LooseAds = false;
    public static Sprite[] sfornewbe;
    /// <summary>
    /// Static and never created here, so bw is null until a Dictionary is assigned, and it is then
    /// shared by every instance.
    /// </summary>
    private static Dictionary<string, int> bw;
    /// <summary>
    /// Unity calls Awake once when the instance loads, before Start, so the arrays and positions
    /// set here are ready by the time Start runs.
    /// </summary>
    void Awake(){
		levelcomplete=null;
		levelfail=null;
		updatex = -Screen.width;
        // noofBalls sets the length of both coordinate arrays and must stay within a byte's range
        // of 0 to 255. If it were raised above 65 without adding positions, the extra balls would
        // sit at (0, 0), since new float arrays are zero-filled.
        noofBalls = 65;
        // Per-group direction flags, set here to 0, 1 or 2.
        isForward_1 = 0;
        isForward_2 = 2;
        isForward_3 = 2;
        isForward_4 = 2;
        isForward_5 = 2;
        isForward_6 = 2;
        isForward_7 = 2;
        isForward_8 = 0;
        isForward_9 = 1;
        isForward_10 = 0;
        isForward_11 = 1;
        // The combo state and the shared step counter start at zero every time Awake runs,
        // whatever values they held before.
        isCombo = 0;
        isComboForward = 0;
        comboCounter = 0;
        counter = 0;

        // The arrays are created after noofBalls is set and before initializeBgBallsPosition
        // writes them. Until then every element is 0f.
        xBalls = new float[noofBalls];
        yBalls = new float[noofBalls];

        // Horizontal speeds of the background balls in world units per second (bgBallsAnimation
        // scales them by deltaTime): xSpeed for their normal swing, xComboSpeed for the combo
        // burst, 20 times as fast (10 / 0.5).
        xSpeed = 0.5f;
        xComboSpeed = 10;

        //Initialize X and Y position
        initializeBgBallsPosition();
    }

    /// <summary>
    /// Writes a start position into each of slots 0 to 64 once, with x from -6.6 to 0.6 and y from
    /// -7.5 to 5.2. Both arrays must already exist, or the first write throws
    /// NullReferenceException. If noofBalls were set below 65, a write past the array's length
    /// would throw IndexOutOfRangeException.
    /// </summary>
    void initializeBgBallsPosition()
    {
        xBalls[0] = -4;
        yBalls[0] = 4.7f;

        xBalls[1] = -3.3f;
        yBalls[1] = 4.7f;

        xBalls[2] = -3.8f;
        yBalls[2] = 5.2f;

        xBalls[3] = -4.5f;
        yBalls[3] = 4.2f;

        xBalls[4] = -5.3f;
        yBalls[4] = 3.7f;

        xBalls[5] = -6.5f;
        yBalls[5] = 3.4f;

        xBalls[6] = -6.6f;
        yBalls[6] = 3.6f;

        xBalls[7] = -6.6f;
        yBalls[7] = 5.2f;

        xBalls[8] = -6f;
        yBalls[8] = 4.8f;

        xBalls[9] = -6.4f;
        yBalls[9] = 1.9f;

        xBalls[10] = -6f;
        yBalls[10] = 2.3f;
        xBalls[11] = -5.2f;
        yBalls[11] = 2.4f;

        xBalls[12] = -5.3f;
        yBalls[12] = 2.1f;

        // Slots 12 and 13 both get (-5.3, 2.1), so those two balls start on the same point.
        xBalls[13] = -5.3f;
        yBalls[13] = 2.1f;

        xBalls[15] = -5.7f;
        yBalls[15] = 1.5f;

        xBalls[16] = -6f;
        yBalls[16] = 0.6f;

        xBalls[17] = -5.3f;
        yBalls[17] = 0.4f;

        xBalls[18] = -5f;
        yBalls[18] = 0.9f;

        xBalls[19] = -4.5f;
        yBalls[19] = 0.9f;

        xBalls[20] = -3.9f;
        yBalls[20] = 1.5f;

        xBalls[21] = -4.7f;
        yBalls[21] = 0.1f;

        xBalls[22] = -6.4f;
        yBalls[22] = -0.6f;

        xBalls[23] = -5.5f;
        yBalls[23] = -0.75f;

        xBalls[24] = -4.5f;
        yBalls[24] = -0.75f;

        xBalls[25] = -4f;
        yBalls[25] = -1f;

        xBalls[26] = -4;
        yBalls[26] = -1.6f;

        xBalls[27] = -3.3f;
        yBalls[27] = -0.7f;
        

        xBalls[28] = -3.6f;
        yBalls[28] = -2.5f;

        xBalls[29] = -3f;
        yBalls[29] = -2.5f;

        xBalls[30] = -2.3f;
        yBalls[30] = -2.3f;

        xBalls[31] = -1.7f;
        yBalls[31] = -1.8f;

        xBalls[32] = -2f;
        yBalls[32] = -1.6f;

        xBalls[33] = -1.7f;
        yBalls[33] = -3.1f;

        xBalls[34] = -1;
        yBalls[34] = -4;

        xBalls[35] = -1.2f;
        yBalls[35] = -2.8f;

        xBalls[36] = -0.6f;
        yBalls[36] = 1.5f;

        // Slot 14 is filled here, out of sequence, and is written nowhere else; without these two
        // lines it would stay at (0, 0).
        xBalls[14] = -1.8f;
        yBalls[14] = 0.8f;

        xBalls[37] = -1.2f;
        yBalls[37] = 0.4f;

        xBalls[38] = -4;
        yBalls[38] = -3.8f;

        xBalls[39] = -3.3f;
        yBalls[39] = -4;

        xBalls[40] = -2.5f;
        yBalls[40] = -4;

        xBalls[41] = -1.7f;
        yBalls[41] = -4.4f;

        xBalls[42] = -2.4f;
        yBalls[42] = -4.6f;

        xBalls[43] = -3.9f;
        yBalls[43] = -4.6f;

        xBalls[44] = -2.5f;
        yBalls[44] = -5f;

        xBalls[45] = -2.8f;
        yBalls[45] = -5.4f;

        xBalls[46] = -2.9f;
        yBalls[46] = -5.8f;

        xBalls[47] = -2.9f;
        yBalls[47] = -6.3f;

        xBalls[48] = -2.85f;
        yBalls[48] = -6.6f;

        xBalls[49] = -2.7f;
        yBalls[49] = -6.95f;

        xBalls[50] = -3.3f;
        yBalls[50] = -7.35f;

        xBalls[51] = -2.3f;
        yBalls[51] = -7.2f;

        xBalls[52] = -1.6f;
        yBalls[52] = -7.5f;

        xBalls[53] = -2f;
        yBalls[53] = -6;

        xBalls[54] = -2.05f;
        yBalls[54] = -6.4f;

        xBalls[55] = -1.7f;
        yBalls[55] = -6.8f;

        xBalls[56] = -1;
        yBalls[56] = -5;

        xBalls[57] = -0.7f;
        yBalls[57] = -5.6f;

        xBalls[58] = -0.5f;
        yBalls[58] = -5;

        xBalls[59] = 0;
        yBalls[59] = -5;

        xBalls[60] = 0;
        yBalls[60] = -6;

        xBalls[61] = -0.4f;
        yBalls[61] = -6.4f;

        xBalls[62] = -0.4f;
        yBalls[62] = -6.6f;

        xBalls[63] = -0.1f;
        yBalls[63] = -7.1f;

        // Slot 64 is the last one, equal to noofBalls minus 1, so every index of both arrays has
        // now been given a position.
        xBalls[64] = 0.6f;
        yBalls[64] = -7.4f;

    }


}
