/*
 * Holds the state of one play session and sets up, moves and draws a field of 65 background balls.
 * Awake runs first: it records the off-screen start for updatex, sets the ball count and starting
 * animation flags, allocates the xBalls and yBalls coordinate arrays and fills them through
 * initializeBgBallsPosition. Each call to bgBallsDrawing runs bgBallsAnimation and then copies
 * every coordinate pair onto one sprite of BgspriteManager, so those two arrays are the state
 * shared by layout, animation and drawing. Many fields are public static, so they are shared by
 * every instance and readable from other classes through the class name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;

public partial class quickplay : MonoBehaviour {
	
	//***********************Defining sprite Managers******************************************

	public SpriteManager spriteMan;
	public SpriteManager spriteMan3;
	public SpriteManager spriteMan4;
	/// <summary>
	/// BgspriteManager must hold at least 65 sprites, because bgBallsDrawing writes to every index
	/// from 0 to 64 and would fail partway through on a shorter collection.
	/// </summary>
	public SpriteManager BgspriteManager;
	 
	public  GameObject canPrefab;
	public GameObject ballPrefab;
	public GameObject backbgprefab;
	public GameObject otherPrefab;
	
	//*************************array*************

	float[] storeposition5;
	float[] storeposition4;
	float[] storeposition3;
	
	/// <summary>
	/// ArrayList is non-generic and stores object, so anything read back from it needs a cast to
	/// the type that was stored.
	/// </summary>
	ArrayList spriteposition =new ArrayList();
	/// <summary>
	/// RaycastHit and Ray are structs, so these start zeroed and are copied by value wherever they
	/// are passed.
	/// </summary>
	RaycastHit myhit = new RaycastHit();
	Ray myray = new Ray();
	Ray myray1 = new Ray();
	
	//******************bytes***************
	public static byte count=0,wave=0;
	/// <summary>
	/// The counters in this class are bytes, so each holds 0 to 255; in C#'s default unchecked
	/// context, ++ on 255 wraps to 0 instead of throwing.
	/// </summary>
	byte wavecounter;
	byte alphavalue=1,alphavalue1=1;
	byte color1=0,color2=1,color3=2,color4=3,color5=4;
	byte musicon;
	byte sfxon;
	/// <summary>
	/// Being static, this counter and the four after it hold one value for every quickplay
	/// instance, and Awake does not reset them, so they keep whatever value they last had.
	/// </summary>
	public static byte blueanimationcounter;
	public static byte greenanimationcounter;
	public static byte yellowanimationcounter;
	public static byte purpleanimationcounter;
	public static byte pinkanimationcounter;
	byte alphacounter,alphacounter1;
	
	bool round;
	/// <summary>
	/// No array is created here, so this stays null until something assigns one, and indexing it
	/// before then throws.
	/// </summary>
	public static byte[] colorindexvalue;
	
	//*******************booleans****************
	public static bool[] busy;
	public static bool backgroundblueanimation;
	public static bool backgroundgreenanimation;
	public static bool backgroundpinkanimation;
	public static bool backgroundpurpleanimation;
	public static bool backgroundyellowanimation;

	/// <summary>
	/// Both flags are public static, so a write from any script is seen by every quickplay instance
	/// at once.
	/// </summary>
	public static bool bonustouch, megatouch;	
	bool managewaveboolean=true;
	byte combovalue=0;
	byte thumb1combovalue,thumb2combovalue;

	byte combocountcomplete;
	byte combocountcomplete1;
		
	
	//***************variables*************
	public static int combocount;
	/// <summary>
	/// score and highscore are static, so their initializers run once when the type loads, not each
	/// time a component is created; a new round keeps the old value unless something sets it again.
	/// </summary>
	public static int score;
	/// <summary>
	/// The best combo count of the run, shown on the level-fail screen.
	/// </summary>
	public static int previouscombocount=0;
	
	//********************Bytes*************
	byte blue=25,purple=26,green=27, pink=28, yellow=29; 
	
	//********************Float*************
	float [] speed={0.15f,0.22f,0.16f,0.29f,0.19f};
	
	//************Byte****
	byte rows = 3;
	
	//************Wave Values*******************************
	
	byte[] waveposition;
	
	byte[] powerupsvalue;
	
	byte[] enemyupsvalue;

	byte[] highvoltagewaveposition;
	byte[] enemywaveposition;
	/// <summary>
	/// These three flags start false only once per type load; any script can set them and every
	/// instance sees the change.
	/// </summary>
	public static bool powerupsshouldcome = false;
	public static bool enemyshouldcome = false; 
	public static bool highvoltageshouldcome = false;
	bool doublecolor1value=false;		bool doublecolor2value=false;		bool doublecolor3value=false;
    bool doublecolor4value=false;		bool doublecolor5value=false;		bool perfecttouchshouldcome=false;
	
	bool thumb1doublecolor1value=false;		bool thumb1doublecolor2value=false;		bool thumb1doublecolor3value=false;
    bool thumb1doublecolor4value=false;		bool thumb1doublecolor5value=false;		
	
	bool thumb2doublecolor1value=false;		bool thumb2doublecolor2value=false;		bool thumb2doublecolor3value=false;
    bool thumb2doublecolor4value=false;		bool thumb2doublecolor5value=false;		
	
	
	byte allboltareonhold=0;
	byte bonustouchvalue=0;
	byte megatouchvalue=0;
	//***************************
	bool boltonhold=false;
	bool isrow4=false ;
	bool isrow5=false;
	bool isrow3=false;
	
	/// <summary>
	/// Both start true on every new component, unlike the static flags above, which keep their
	/// values between instances.
	/// </summary>
	bool runupdate=true;
	bool startgame=true;
	
	
	//****************BALL CONTROLLING SCRIPTS*********************
	
	byte[] colorindex = { 0,1,2,4};
	

	/// <summary>
	/// This starts one full screen width to the left of zero, measured in pixels, not world units;
	/// Awake sets it, where Screen.width is valid.
	/// </summary>
	float updatex;
	bool scoreanimation=false;
	float r=1.0f;float g=1.0f;float v=1.0f;float a=0.5f;
	

	//-----------------------shaking colors animation------------------
	
	byte thumb1blueanimationcounter;
	byte thumb1greenanimationcounter;
	byte thumb1yellowanimationcounter;
	byte thumb1purpleanimationcounter;
	byte thumb1pinkanimationcounter;
	
	byte thumb2blueanimationcounter;
	byte thumb2greenanimationcounter;
	byte thumb2yellowanimationcounter;
	byte thumb2purpleanimationcounter;
	byte thumb2pinkanimationcounter;
	
	byte freezscreencomecounter;
	byte freezscreencome;
	//----------------------------------------------
	byte scoreanimationcounter;
	float meterbarwidthdecrement;    
	
	
	Font myfont;
	Font myfont1;
	Font myfont2;
	Font myfont3;
	Rect meterbarrect;

	//------------------------for BackbgBAlls--------------
	
	GameObject[] startingpoint;
	
	/// <summary>
	/// xBalls and yBalls are parallel arrays: index i in both is one background ball's world
	/// position, and both take their length from noofBalls in Awake.
	/// </summary>
	float[] xBalls;
	float[] yBalls;
	
	/// <summary>
	/// A byte caps the ball count at 255, and it must stay at least 65, because
	/// initializeBgBallsPosition and bgBallsDrawing use indices 0 to 64 in arrays of this length.
	/// </summary>
	byte noofBalls;
	/// <summary>
	/// Awake gives these eleven flags their starting values, a mix of 0, 1 and 2, rather than field
	/// initializers, so start states are changed there.
	/// </summary>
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
	
	byte isCombo;
	byte isComboForward;
	byte comboCounter;
	byte icount;
	byte stopCounter;
	
	/// <summary>
	/// Set in Awake together with xSpeed; the existing note there gives the 20 to 1 ratio between
	/// them.
	/// </summary>
	float xComboSpeed;
	
	//---------------------------------
	GameObject combo;
	Color c = new Color();
	Color c1 = new Color();
	Color color = new Color();
	float xSpeed;
	
	bool hasTouched=false;
	bool hasTouched1=false;
	
	//****************************************************
	public GUISkin menuSkin;
	
	bool startseen=true;
	bool startanimation=false;
	bool meterbarevent=false;
	byte pausescreencounter=0;
	
	bool levelupdate1=false;
	bool levelupdate2=false;
	
	byte meterbareventcounter;
	byte redachivement;
	byte redachivement1;
	byte yellowachivement;
	byte yellowachivement1;
	byte blueachivement;
	byte blueachivement1;
	byte greenachivement;
	byte greenachivement1;
	
	byte redcombocount;
	byte greencombocount;
	byte bluecombocount;
	byte yellowcombocount;
	
	byte currentobjectivecounter;	
		
	bool loading=false;
	
	public static byte Level=1;
	//****************No Level fail objective***************	
		
	public static bool levefailscript=false;
	bool pausescreen=false;
	bool exitprompt=false;
		
	float xrot;
	float yrot;
    float xrotTarget;
	float yrotTarget;
	float comboalpha=0f;
	float combor,combog;
	float alpha=0f;
	float b;
	
	//*************************************************************
	public GameObject planeforstarterseen;
	/// <summary>
	/// A default Quaternion is all zeros rather than the identity rotation, so this must be
	/// assigned before it is used as a rotation.
	/// </summary>
	Quaternion rot ;
	LoadImages loadImages;
	gameover1 levelfail;
	int lindex;
	createSpritescript create;
	float previousmeterwidth;
	/// <summary>
	/// Static like score, so a best value survives new quickplay components for as long as the type
	/// stays loaded.
	/// </summary>
	public static int highscore=0;
	float placeyourthumbx;
	
	public Material one;
	public Material three;
	public Material two;
	public Material go;
	
	public static bool stopcollision;
	
	//******************************Adding variable for touch functionality************
	Vector2 lastPos = Vector3.zero;
	/// <summary>
	/// Assigning Vector3.zero to a Vector2 uses Unity's implicit conversion, which drops the z
	/// component.
	/// </summary>
	Vector2 lastPos1 = Vector3.zero;
	float size = 200;
	byte whichtouch=3;
	/// <summary>
	/// Both collections are non-generic, so entries come back as object and need a cast; Hashtable
	/// also allows a null value for a key.
	/// </summary>
	ArrayList trackers = new ArrayList();
	Hashtable trackerLookup = new Hashtable();

	//*****************************	
	public static Sprite[] sfornewbe;
	static Dictionary<string, int> bz ;
	

	/// <summary>
	/// Unity calls Awake once when the component loads, before Start and the first Update, so the
	/// ball arrays are allocated and filled before any later frame code runs.
	/// </summary>
	void Awake() {
		updatex = -Screen.width;
		// The count must be set before the arrays below are allocated: moved after them, noofBalls
		// would still be 0, the arrays would have length 0, and the first write in
		// initializeBgBallsPosition would throw IndexOutOfRangeException.
		noofBalls = 65;
		
		// Only the starting values are set here; every instance begins from this same mix of 0, 1
		// and 2.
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
		
		isCombo = 0;
		isComboForward = 0;
		comboCounter = 0;
		counter = 0;
		
		// Allocation has to come before initializeBgBallsPosition below, since that method writes
		// straight into both arrays without checking their length.
		xBalls = new float[noofBalls];
		yBalls = new float[noofBalls];
		
		// Both speeds are in world units per second (bgBallsAnimation scales them by deltaTime), so
		// xComboSpeed (10) moves 20 times as far per frame as xSpeed (0.5).
		xSpeed = 0.5f;
		xComboSpeed = 10f;
		// Layout runs last, so every slot from 0 to 64 holds a start position before the first
		// draw.
		initializeBgBallsPosition();
	}
	
	/// <summary>
	/// Writes fixed world-space start positions into all 65 slots, with x from -6.6 to 0.6 and y
	/// from -7.5 to 5.2, so the whole field starts at or left of x = 0.6. Every index is written on
	/// each call, so calling it again puts every ball back at these values.
	/// </summary>
	void initializeBgBallsPosition()
	{
		// The ball-number notes are not a plain index + 1: index 14 is set further down under the
		// label 38, and from index 37 on each label is index + 2 (index 64 is labelled 66); the
		// array index is what bgBallsDrawing reads.
		xBalls[0] = -4.0f;			//ball no:- 1
		yBalls[0] = 4.7f;
		//-----------------------------------
		xBalls[1] = -3.3f;			//ball no:- 2
		yBalls[1] = 4.7f;	
		//-----------------------------------		
		xBalls[2] = -3.8f;			//ball no:- 3
		yBalls[2] = 5.2f;	
		//-----------------------------------		
		xBalls[3] = -4.5f;			//ball no:- 4
		yBalls[3] = 4.2f;
		//-----------------------------------
		xBalls[4] = -5.3f;			//ball no:- 5
		yBalls[4] = 3.7f;
		//-----------------------------------
		xBalls[5] = -6.5f;			//ball no:- 6
		yBalls[5] = 3.4f;	
		//-----------------------------------		
		xBalls[6] = -6.6f;			//ball no:- 7
		yBalls[6] = 3.6f;	
		//-----------------------------------		
		xBalls[7] = -6.6f;			//ball no:- 8
		yBalls[7] = 5.2f;
		//-----------------------------------
		xBalls[8] = -6.0f;			//ball no:- 9
		yBalls[8] = 4.8f;
		//-----------------------------------
		xBalls[9] = -6.4f;			//ball no:- 10
		yBalls[9] = 1.9f;	
		//-----------------------------------		
		xBalls[10] = -6.0f;			//ball no:- 11
		yBalls[10] = 2.3f;	
		//-----------------------------------		
		xBalls[11] = -5.2f;			//ball no:- 12
		yBalls[11] = 2.4f;
		//-----------------------------------
		xBalls[12] = -5.3f;			//ball no:- 13
		yBalls[12] = 2.1f;
		//-----------------------------------
		xBalls[13] = -5.3f;			//ball no:- 14
		yBalls[13] = 2.1f;	
		//-----------------------------------		
		xBalls[15] = -5.7f;			//ball no:- 16
		yBalls[15] = 1.5f;	
		//-----------------------------------		
		xBalls[16] = -6.0f;			//ball no:- 17
		yBalls[16] = 0.6f;
		//-----------------------------------
		xBalls[17] = -5.3f;			//ball no:- 18
		yBalls[17] = 0.4f;
		//-----------------------------------
		xBalls[18] = -5.0f;			//ball no:- 19
		yBalls[18] = 0.9f;	
		//-----------------------------------		
		xBalls[19] = -4.5f;			//ball no:- 20
		yBalls[19] = 0.9f;	
		//-----------------------------------		
		xBalls[20] = -3.9f;			//ball no:- 21
		yBalls[20] = 1.5f;
		//-----------------------------------
		xBalls[21] = -4.7f;			//ball no:- 22
		yBalls[21] = 0.1f;
		//-----------------------------------
		xBalls[22] = -6.4f;			//ball no:- 23
		yBalls[22] = -0.6f;	
		//-----------------------------------		
		xBalls[23] = -5.5f;			//ball no:- 24
		yBalls[23] = -0.75f;	
		//-----------------------------------		
		xBalls[24] = -4.5f;			//ball no:- 25
		yBalls[24] = -0.75f;
		//-----------------------------------
		xBalls[25] = -4.0f;			//ball no:- 26
		yBalls[25] = -1.0f;
		//-----------------------------------
		xBalls[26] = -4.0f;			//ball no:- 27
		yBalls[26] = -1.6f;	
		//-----------------------------------		
		xBalls[27] = -3.3f;			//ball no:- 28
		yBalls[27] = -0.7f;	
		//-----------------------------------		
		xBalls[28] = -3.6f;			//ball no:- 29
		yBalls[28] = -2.5f;
		//-----------------------------------
		xBalls[29] = -3.0f;			//ball no:- 30
		yBalls[29] = -2.5f;
		//-----------------------------------
		xBalls[30] = -2.3f;			//ball no:- 31
		yBalls[30] = -2.3f;	
		//-----------------------------------		
		xBalls[31] = -1.7f;			//ball no:- 32
		yBalls[31] = -1.8f;	
		//-----------------------------------		
		xBalls[32] = -2.0f;			//ball no:- 33
		yBalls[32] = -1.6f;
		//-----------------------------------
		xBalls[33] = -1.7f;			//ball no:- 34
		yBalls[33] = -3.1f;
		//-----------------------------------
		xBalls[34] = -1.0f;			//ball no:- 35
		yBalls[34] = -4.0f;	
		//-----------------------------------		
		xBalls[35] = -1.2f;			//ball no:- 36
		yBalls[35] = -2.8f;	
		//-----------------------------------		
		xBalls[36] = -0.6f;			//ball no:- 37
		yBalls[36] = 1.5f;
		//-----------------------------------
		xBalls[14] = -1.8f;			//ball no:- 38
		// Together with the line above, this fills index 14 out of order, so every slot from 0 to
		// 64 is still written before the method returns.
		yBalls[14] = 0.8f;
		//-----------------------------------
		xBalls[37] = -1.2f;			//ball no:- 39
		yBalls[37] = 0.4f;
		//-----------------------------------
		xBalls[38] = -4.0f;			//ball no:- 40
		yBalls[38] = -3.8f;	
		//-----------------------------------		
		xBalls[39] = -3.3f;			//ball no:- 41
		yBalls[39] = -4.0f;	
		//-----------------------------------		
		xBalls[40] = -2.5f;			//ball no:- 42
		yBalls[40] = -4.0f;
		//-----------------------------------
		xBalls[41] = -1.7f;			//ball no:- 43
		yBalls[41] = -4.4f;
		//-----------------------------------
		xBalls[42] = -2.4f;			//ball no:- 44
		yBalls[42] = -4.6f;	
		//-----------------------------------		
		xBalls[43] = -3.9f;			//ball no:- 45
		yBalls[43] = -4.6f;	
		//-----------------------------------		
		xBalls[44] = -2.5f;			//ball no:- 46
		yBalls[44] = -5.0f;
		//-----------------------------------
		xBalls[45] = -2.8f;			//ball no:- 47
		yBalls[45] = -5.4f;
		//-----------------------------------
		xBalls[46] = -2.9f;			//ball no:- 48
		yBalls[46] = -5.8f;	
		//-----------------------------------		
		xBalls[47] = -2.9f;			//ball no:- 49
		yBalls[47] = -6.3f;	
		//-----------------------------------		
		xBalls[48] = -2.85f;			//ball no:- 50
		yBalls[48] = -6.6f;
		//-----------------------------------
		xBalls[49] = -2.7f;			//ball no:- 51
		yBalls[49] = -6.95f;
		//-----------------------------------
		xBalls[50] = -3.3f;			//ball no:- 52
		yBalls[50] = -7.35f;	
		//-----------------------------------		
		xBalls[51] = -2.3f;			//ball no:- 53
		yBalls[51] = -7.2f;
		//-----------------------------------
		xBalls[52] = -1.6f;			//ball no:- 54
		yBalls[52] = -7.5f;
		//-----------------------------------
		xBalls[53] = -2.0f;			//ball no:- 55
		yBalls[53] = -6.0f;	
		//-----------------------------------		
		xBalls[54] = -2.05f;			//ball no:- 56
		yBalls[54] = -6.4f;	
		//-----------------------------------		
		xBalls[55] = -1.7f;			//ball no:- 57
		yBalls[55] = -6.8f;
		//-----------------------------------
		xBalls[56] = -1.0f;			//ball no:- 58
		yBalls[56] = -5.0f;
		//-----------------------------------
		xBalls[57] = -0.7f;			//ball no:- 59
		yBalls[57] = -5.6f;	
		//-----------------------------------		
		xBalls[58] = -0.5f;			//ball no:- 60
		yBalls[58] = -5.0f;	
		//-----------------------------------		
		xBalls[59] = 0.0f;			//ball no:- 61
		yBalls[59] = -5.0f;
		//-----------------------------------
		xBalls[60] = 0f;			//ball no:- 62
		yBalls[60] = -6f;
		//-----------------------------------
		xBalls[61] = -0.4f;			//ball no:- 63
		yBalls[61] = -6.4f;	
		//-----------------------------------		
		xBalls[62] = -0.4f;			//ball no:- 64
		yBalls[62] = -6.6f;	
		//-----------------------------------		
		xBalls[63] = -0.1f;			//ball no:- 65
		yBalls[63] = -7.1f;
		//-----------------------------------
		xBalls[64]= 0.6f;			//ball no:- 66
		yBalls[64] = -7.4f;
	}
	
	/// <summary>
	/// Moves the background field one step and shows the result. bgBallsAnimation runs first, so
	/// the sprites show the positions it has just written rather than the previous ones; then every
	/// sprite is placed at z = 50, with only x and y taken from the arrays.
	/// </summary>
	void bgBallsDrawing()
	{
		//-----Calling AnimationMethod of Balls-----
		bgBallsAnimation();
		
		// The mapping from array index to sprite index is a fixed permutation: each sprite from 0
		// to 64 gets exactly one ball and each ball index is read exactly once. For example, ball
		// index 4 drives sprite 13 and index 14 drives sprite 6, so to change where one sprite
		// sits, find its sprite index here and follow it to its array slot.
		BgspriteManager.sprites[0].client.transform.position = new Vector3(xBalls[0], yBalls[0],50);
		BgspriteManager.sprites[1].client.transform.position = new Vector3(xBalls[1], yBalls[1],50);
		// Each call overwrites the transform position outright, so any movement given to these
		// sprites elsewhere is replaced by the array values on the next call.
		BgspriteManager.sprites[2].client.transform.position = new Vector3(xBalls[2], yBalls[2],50);
		BgspriteManager.sprites[3].client.transform.position = new Vector3(xBalls[3], yBalls[3],50);
		BgspriteManager.sprites[13].client.transform.position = new Vector3(xBalls[4], yBalls[4],50);
		BgspriteManager.sprites[53].client.transform.position = new Vector3(xBalls[5], yBalls[5],50);
		BgspriteManager.sprites[54].client.transform.position = new Vector3(xBalls[6], yBalls[6],50);
		BgspriteManager.sprites[55].client.transform.position = new Vector3(xBalls[7], yBalls[7],50);
		BgspriteManager.sprites[57].client.transform.position = new Vector3(xBalls[8], yBalls[8],50);
		BgspriteManager.sprites[4].client.transform.position = new Vector3(xBalls[9], yBalls[9],50);
		BgspriteManager.sprites[17].client.transform.position = new Vector3(xBalls[10], yBalls[10],50);
		BgspriteManager.sprites[26].client.transform.position = new Vector3(xBalls[11], yBalls[11],50);
		BgspriteManager.sprites[9].client.transform.position = new Vector3(xBalls[12], yBalls[12],50);
		BgspriteManager.sprites[8].client.transform.position = new Vector3(xBalls[13], yBalls[13],50);
		BgspriteManager.sprites[49].client.transform.position = new Vector3(xBalls[15], yBalls[15],50);
		BgspriteManager.sprites[18].client.transform.position = new Vector3(xBalls[16], yBalls[16],50);
		BgspriteManager.sprites[14].client.transform.position = new Vector3(xBalls[17], yBalls[17],50);
		BgspriteManager.sprites[50].client.transform.position = new Vector3(xBalls[18], yBalls[18],50);
		BgspriteManager.sprites[56].client.transform.position = new Vector3(xBalls[19], yBalls[19],50);
		BgspriteManager.sprites[19].client.transform.position = new Vector3(xBalls[20], yBalls[20],50);
		BgspriteManager.sprites[20].client.transform.position = new Vector3(xBalls[21], yBalls[21],50);
		BgspriteManager.sprites[27].client.transform.position = new Vector3(xBalls[22], yBalls[22],50);
		BgspriteManager.sprites[28].client.transform.position = new Vector3(xBalls[23], yBalls[23],50);
		BgspriteManager.sprites[15].client.transform.position = new Vector3(xBalls[24], yBalls[24],50);
		BgspriteManager.sprites[21].client.transform.position = new Vector3(xBalls[25], yBalls[25],50);
		BgspriteManager.sprites[16].client.transform.position = new Vector3(xBalls[26], yBalls[26],50);
		BgspriteManager.sprites[22].client.transform.position = new Vector3(xBalls[27], yBalls[27],50);
		BgspriteManager.sprites[10].client.transform.position = new Vector3(xBalls[28], yBalls[28],50);
		BgspriteManager.sprites[23].client.transform.position = new Vector3(xBalls[29], yBalls[29],50);
		BgspriteManager.sprites[11].client.transform.position = new Vector3(xBalls[30], yBalls[30],50);
		BgspriteManager.sprites[12].client.transform.position = new Vector3(xBalls[31], yBalls[31],50);
		BgspriteManager.sprites[24].client.transform.position = new Vector3(xBalls[32], yBalls[32],50);
		BgspriteManager.sprites[29].client.transform.position = new Vector3(xBalls[33], yBalls[33],50);
		BgspriteManager.sprites[30].client.transform.position = new Vector3(xBalls[34], yBalls[34],50);
		BgspriteManager.sprites[25].client.transform.position = new Vector3(xBalls[35], yBalls[35],50);
		BgspriteManager.sprites[5].client.transform.position = new Vector3(xBalls[36], yBalls[36],50);
		// Index 14 is read here, between 36 and 37, in the same place where
		// initializeBgBallsPosition writes it.
		BgspriteManager.sprites[6].client.transform.position = new Vector3(xBalls[14], yBalls[14],50);
		BgspriteManager.sprites[7].client.transform.position = new Vector3(xBalls[37], yBalls[37],50);
		BgspriteManager.sprites[31].client.transform.position = new Vector3(xBalls[38], yBalls[38],50);
		BgspriteManager.sprites[52].client.transform.position = new Vector3(xBalls[39], yBalls[39],50);
		BgspriteManager.sprites[60].client.transform.position = new Vector3(xBalls[40], yBalls[40],50);
		BgspriteManager.sprites[61].client.transform.position = new Vector3(xBalls[41], yBalls[41],50);
		BgspriteManager.sprites[62].client.transform.position = new Vector3(xBalls[42], yBalls[42],50);
		BgspriteManager.sprites[32].client.transform.position = new Vector3(xBalls[43], yBalls[43],50);
		BgspriteManager.sprites[34].client.transform.position = new Vector3(xBalls[44], yBalls[44],50);
		BgspriteManager.sprites[35].client.transform.position = new Vector3(xBalls[45], yBalls[45],50);
		BgspriteManager.sprites[36].client.transform.position = new Vector3(xBalls[46], yBalls[46],50);
		BgspriteManager.sprites[43].client.transform.position = new Vector3(xBalls[47], yBalls[47],50);
		BgspriteManager.sprites[44].client.transform.position = new Vector3(xBalls[48], yBalls[48],50);
		BgspriteManager.sprites[42].client.transform.position = new Vector3(xBalls[49], yBalls[49],50);
		BgspriteManager.sprites[37].client.transform.position = new Vector3(xBalls[50], yBalls[50],50);
		BgspriteManager.sprites[38].client.transform.position = new Vector3(xBalls[51], yBalls[51],50);
		BgspriteManager.sprites[33].client.transform.position = new Vector3(xBalls[52], yBalls[52],50);
		BgspriteManager.sprites[40].client.transform.position = new Vector3(xBalls[53], yBalls[53],50);
		BgspriteManager.sprites[41].client.transform.position = new Vector3(xBalls[54], yBalls[54],50);
		BgspriteManager.sprites[39].client.transform.position = new Vector3(xBalls[55], yBalls[55],50);
		BgspriteManager.sprites[45].client.transform.position = new Vector3(xBalls[56], yBalls[56],50);
		BgspriteManager.sprites[46].client.transform.position = new Vector3(xBalls[57], yBalls[57],50);
		BgspriteManager.sprites[63].client.transform.position = new Vector3(xBalls[58], yBalls[58],50);
		BgspriteManager.sprites[58].client.transform.position = new Vector3(xBalls[59], yBalls[59],50);
		BgspriteManager.sprites[64].client.transform.position = new Vector3(xBalls[60], yBalls[60],50);
		BgspriteManager.sprites[47].client.transform.position = new Vector3(xBalls[61], yBalls[61],50);
		BgspriteManager.sprites[48].client.transform.position = new Vector3(xBalls[62], yBalls[62],50);
		BgspriteManager.sprites[51].client.transform.position = new Vector3(xBalls[63], yBalls[63],50);
		// The last write uses ball index 64 and sprite 59; if either array or
		// BgspriteManager.sprites has fewer than 65 entries, the method stops before it reaches
		// this line.
		BgspriteManager.sprites[59].client.transform.position = new Vector3(xBalls[64], yBalls[64],50);
	}
}
