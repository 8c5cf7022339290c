/*
 * Shows a level-select screen of 50 levels spread over five horizontally swiped pages, and starts
 * the level the player picks. Start builds the grid of level numbers, reads the unlock arrays for
 * three, four and five rows from PlayerPrefs, picks the one that matches mainmenujay.rowsno, and
 * loads the textures and fonts. OnGUI redraws everything on each pass: it turns swipes into a page
 * index, eases the shared scroll offset toward that page, and draws glows, line strips and buttons
 * coloured by unlock state. A click on an open level sets bolt1.Level and selectionpress, and the
 * next Update loads a scene while the loading flag puts a cover image over the screen.
 */
using UnityEngine;

public class selectionscript : MonoBehaviour
{
	Texture mediumbutton;
	Texture largebutton;
	Texture smallbutton;
	Texture mediumglow;
	Texture largeglow;
	Texture smallglow;
	Texture splash;
	Texture levelsheader;
	Texture[] line;
	/// <summary>
	/// Per-level state for the active row count, indexed by level number minus one. A value of 0
	/// means open (green and clickable), and any other value means locked (red).
	/// </summary>
	int[] unlocklevels;
	byte labelcount1 = 1;
	byte labelcount2 = 2;
	byte labelcount3 = 3;
	/// <summary>
	/// Index into line. It steps 0, 1, 2 and back to 0 once per OnGUI call, so the row strips cycle
	/// through the three textures.
	/// </summary>
	byte counter;
	byte labelcount4;
	byte labelcount5;
	public GUISkin menuskin;	
	Font myfont;
	Font myfont1;
	Font myfont2;
	float[] xglow;
	float[] yglow;
	float[] xbutton;
	float[] ybutton;
	Vector2 scrollPos;
	/// <summary>
	/// Allows one page change per touch. It is cleared when a touch begins and set after the first
	/// move or when the touch ends.
	/// </summary>
	bool endbool;
	/// <summary>
	/// Set by a level button in OnGUI and read by Update, which then loads the next scene.
	/// </summary>
	bool selectionpress;
	/// <summary>
	/// Current page, from 0 to 4. The scroll offset is eased toward PageCount times Screen.width.
	/// </summary>
	byte PageCount;
	/// <summary>
	/// When true, OnGUI covers the screen with a loading image and skips the ad and timer hooks.
	/// </summary>
	bool loading;
	/// <summary>
	/// Stored under the keys 3rows, 4rows and 5rows. Start writes these defaults on the first run
	/// and otherwise replaces them with the stored arrays. Being static, they can be reached
	/// without an instance.
	/// </summary>
	public static int[] unlock3rows;
	public static int[] unlock4rows;
	public static int[] unlock5rows;
	/// <summary>
	/// Level numbers per [page, row] for the left, middle and right buttons, filled once in Start.
	/// </summary>
	byte[,] labelcounter;
	byte[,] labelcounter2;
	byte[,] labelcounter3;

	int firstlaunch3row;
	int firstlaunch4row;
	int firstlaunch5row;
	int lindex;
	LoadImages loadImages;
	int showPrompts;

	//For New Prompt

	
	int BuypromptnotShow;
	int RevpromptnotShow;
	int MorepromptnotShow;
	
	int BuyPromptshowOnce;
	int RevPromptshowOnce;
	int MorePromptshowOnce;



	void Start ()
	{
		
		
		// Default unlock array. It stays in use only if mainmenujay.rowsno is not 3, 4 or 5, and
		// in that case levels 1 and 2 are open.
		unlocklevels=new int[]{0,0,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		// The defaults for each row count open only level 1 and are saved on the first run further
		// down.
		unlock3rows= new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		unlock4rows= new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		unlock5rows= new int[]{0,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1,
			1,1,1,1,1,1,1,1,1,1};
		
		
		loadImages=new LoadImages();
		loadImages.loadmainmenuimages();
		
		if(!PlayerPrefs.HasKey("loadingindex"))
		{
			
			PlayerPrefs.SetInt("loadingindex",lindex);
		}else
		{
			
			// Cycles the stored index 0, 1, 0, 1 on each visit to this screen. lindex picks which of
			// loadImages.loadingimages covers the screen while the next scene loads, so it must stay below
			// that array's length.
			lindex=PlayerPrefs.GetInt("loadingindex");
			if(lindex<1)
			{
				
				lindex=lindex+1;
				
			}else{
				
				lindex=0;
			}
			PlayerPrefs.SetInt("loadingindex",lindex);
		}
		
		mainmenujay.musicscreen=false;
		line=new Texture[3];
		xglow=new float[3];
		yglow=new float[3];
		xbutton=new float[3];
		ybutton=new float[3];
		
		labelcounter=new byte[5,4];
		labelcounter2=new byte[5,4];
		labelcounter3=new byte[5,4];
		// Positions are scaled from a 480 by 800 layout, so on a 960-wide screen xglow[1] is
		// 960*190/480 = 380. OnGUI recomputes all four position arrays before it draws.
		xglow[0]=Screen.width*20f/480;
		xglow[1]=Screen.width*190f/480;
		xglow[2]=Screen.width*340f/480;
		yglow[0]=Screen.height*75f/800;
		yglow[1]=Screen.height*85f/800;
		yglow[2]=Screen.height*97f/800;
		
		//Button
		
		xbutton[0]=xglow[0]+25;
		xbutton[1]=xglow[1]+25;
		xbutton[2]=xglow[2]+17;
		ybutton[0]=Screen.height*105f/800;
		ybutton[1]=Screen.height*115f/800;
		ybutton[2]=Screen.height*120f/800;
		
		
		largebutton=Resources.Load("Images/large")as Texture;
		smallbutton=Resources.Load("Images/small")as Texture;
		mediumbutton=Resources.Load("Images/medium")as Texture;
		mediumglow=Resources.Load("Images/medium-glow")as Texture;
		largeglow=Resources.Load("Images/large-glow")as Texture;
		smallglow=Resources.Load("Images/small-glow")as Texture;
		
		line[0]=Resources.Load("Images/line1")as Texture;
		line[1]=Resources.Load("Images/line2")as Texture;
		line[2]=Resources.Load("Images/line3")as Texture;
		splash=Resources.Load("Images/bg")as Texture;
		levelsheader=Resources.Load("Images/level")as Texture;
		
		
		// Page m starts at 1+12m, so pages begin at levels 1, 13, 25, 37 and 49. Row k adds 3k.
		// Page 4 uses only row 0, for 49 and 50. Its other cells hold 51 to 60, and these are
		// never read.
		for(byte m=0;m<5;m++)
		{
			for(byte k=0;k<4;k++)
			{
				
				if(k==0)
				{
					
					labelcounter[m,k]=labelcount1;
					labelcounter2[m,k]=labelcount2;
					labelcounter3[m,k]=labelcount3;
				}	
				else if(k==1)
					
				{	
					labelcounter[m,k]=(byte)(labelcount1+3);
					labelcounter2[m,k]=(byte)(labelcount2+3);
					labelcounter3[m,k]=(byte)(labelcount3+3);
				}
				else if(k==2)
					
				{	
					labelcounter[m,k]=(byte)(labelcount1+6);
					labelcounter2[m,k]=(byte)(labelcount2+6);
					labelcounter3[m,k]=(byte)(labelcount3+6);
				}
				else if(k==3)
					
				{	
					labelcounter[m,k]=(byte)(labelcount1+9);
					labelcounter2[m,k]=(byte)(labelcount2+9);
					labelcounter3[m,k]=(byte)(labelcount3+9);
				}
				
				
			}
			labelcount1+=12;
			labelcount2+=12;
			labelcount3+=12;
			
		}
		checkresolution();
		
		if(!PlayerPrefs.HasKey("3rows"))
		{
			
			PlayerPrefsX.SetIntArray("3rows",unlock3rows);
		}else{
			
			unlock3rows=PlayerPrefsX.GetIntArray("3rows");
		}
		
		
		if(!PlayerPrefs.HasKey("4rows"))
		{
			
			PlayerPrefsX.SetIntArray("4rows",unlock4rows);
		}else{
			
			unlock4rows=PlayerPrefsX.GetIntArray("4rows");
			
		}
		
		
		if(!PlayerPrefs.HasKey("5rows"))
		{
			
			PlayerPrefsX.SetIntArray("5rows",unlock5rows);
		}else{
			
			unlock5rows=PlayerPrefsX.GetIntArray("5rows");
			
		}
		
		// Assigns the same array object as the static field, so a change made through either name
		// is seen through both.
		if(mainmenujay.rowsno==3)
		{
			
			unlocklevels=unlock3rows;
		}
		
		else if(mainmenujay.rowsno==4)
		{
			
			unlocklevels=unlock4rows;
		}
		else if(mainmenujay.rowsno==5)
		{
			
			unlocklevels=unlock5rows;
		}
		
		
	}
	void Update()
	{
		// The back key and the on-screen back button in OnGUI take the same steps: reset
		// SoundController.SoundChange, set mainmenujay.isZen, show the loading cover and load
		// Mainmenu.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			
			SoundController.SoundChange=false;
			mainmenujay.isZen=true;
			loading=true;
			Application.LoadLevel("Mainmenu");
		}
		// Only the presence of the per-row key matters here. The first pick for a row count stores
		// the key and loads tu, and any pick made after the key exists loads Line.
		if(selectionpress)
		{
			loading=true;
			if(mainmenujay.rowsno==3)
			{
				if(PlayerPrefs.HasKey("first3launch"))
				{	
					Application.LoadLevel("Line");
				}else
				{
					PlayerPrefs.SetInt("first3launch",firstlaunch3row);
					Application.LoadLevel("tu");
				}
			}
			
			
			if(mainmenujay.rowsno==4)
			{
				if(PlayerPrefs.HasKey("first4launch"))
				{	
					Application.LoadLevel("Line");
				}else
				{
					PlayerPrefs.SetInt("first4launch",firstlaunch4row);
					Application.LoadLevel("tu");
				}
			}
			if(mainmenujay.rowsno==5)
			{
				if(PlayerPrefs.HasKey("first5launch"))
				{	
					Application.LoadLevel("Line");
				}else
				{
					PlayerPrefs.SetInt("first5launch",firstlaunch5row);
					Application.LoadLevel("tu");
				}
			}
		}
	}
	/// <summary>
	/// Chooses fonts by screen height. Heights from 600 to 800 get three sizes, heights from 200 to
	/// 599 and above 800 each use one font for all three, and below 200 no font is loaded. A height
	/// of exactly 600 falls in the first band because that band is tested first.
	/// </summary>
	void checkresolution()
	{
		
		if(Screen.height>=600 && Screen.height<=800 )
		{
			myfont = Resources.Load("Bauer")as Font;	
			myfont1 = Resources.Load("Bauer 5")as Font;	
			myfont2 = Resources.Load("Bauer 9")as Font;	
			
		}
		
		else if(Screen.height>=200 && Screen.height<=600)
		{
			myfont = Resources.Load("Bauer 2")as Font;	
			myfont1 = Resources.Load("Bauer 2")as Font;	
			myfont2 = Resources.Load("Bauer 2")as Font;	
			
		}else
			if(Screen.height>800)
		{
			myfont = Resources.Load("Bauer 4")as Font;	
			myfont1 = Resources.Load("Bauer 4")as Font;	
			myfont2 = Resources.Load("Bauer 4")as Font;		
		}
		
	}
	
	/// <summary>
	/// Runs for each GUI event, so positions are rebuilt from base values at the top and then
	/// advanced inside the loops.
	/// </summary>
	void OnGUI ()
	{		
		GUI.skin=menuskin;
		
		// These are the starting positions for page 0, row 0. The loops add Screen.width per page
		// and Screen.height*150/800 per row, then restore the y values for the next page.
		yglow[0]=Screen.height*125f/800;
		yglow[1]=Screen.height*135f/800;
		yglow[2]=Screen.height*147f/800;
		xglow[0]=Screen.width*20f/480;
		xglow[1]=Screen.width*190f/480;
		xglow[2]=Screen.width*340f/480;
		ybutton[0]=Screen.height*155f/800;
		ybutton[1]=Screen.height*165f/800;
		ybutton[2]=Screen.height*170f/800;
		
		xbutton[0]=Screen.width*47f/480;
		xbutton[1]=Screen.width*217f/480;
		xbutton[2]=Screen.width*359f/480;
		
		
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),splash);
		if (GUI.Button(new Rect(Screen.width*10f/480,Screen.height*20f/800,Screen.width*67.8f/480,Screen.height*70f/800),string.Empty,menuskin.customStyles[8]))
		{
			
			SoundController.SoundChange=false;
			mainmenujay.isZen=true;
			loading=true;
			Application.LoadLevel("Mainmenu");
		}
		
		GUI.DrawTexture(new Rect(Screen.width*105f/480,0,Screen.width*469f/800,Screen.height*124f/1280),levelsheader);
		// The content is 7.35 screens wide. The same scrollPos drives both scroll views, so the
		// glows and the buttons stay aligned.
		scrollPos=GUI.BeginScrollView(new Rect(0,0,Screen.width,Screen.height),scrollPos,new Rect(0,0,Screen.width*7.35f,0));
		if(Input.touchCount>0)
		{
			if(Input.GetTouch(0).phase==TouchPhase.Began)
			{
				
				endbool=false;
			}
			
		}
		
		
		if(Input.touchCount>0)
		{
			// A finger moving left (delta x below -1) goes to the next page and moving right goes
			// back, clamped to 0 through 4. Moves of 1 pixel or less change no page but still use
			// up the touch, because endbool is set before the test.
			if(Input.GetTouch(0).phase==TouchPhase.Moved && !endbool )
			{
				Vector2 devicedistance;
				devicedistance=Input.GetTouch(0).deltaPosition;
				endbool=true;
				if(devicedistance .x<-1)
				{
					
					if(PageCount<4){
						
						PageCount++;
					}
					
					
				}
				else if( devicedistance .x>1)
				{
					if(PageCount>0){
						
						PageCount--;
					}
					
				}
				
			}
			
		}
		
		if(Input.touchCount>0)
		{
			if(Input.GetTouch(0).phase==TouchPhase.Ended)
			{
				
				endbool=true;
			}
			
		}
		
		
		
		// Eases 30 pixels per call toward the page's left edge. With Screen.width 480 and
		// PageCount 2 the target is 960, which is reached from 480 in 16 calls.
		if(PageCount==0)
		{
			scrollPos.x=Mathf.MoveTowards(scrollPos.x,0,30);
		}
		else if(PageCount==1)
		{
			scrollPos.x=Mathf.MoveTowards(scrollPos.x,Screen.width*480/480,30);
		}	
		else if(PageCount==2)
		{
			scrollPos.x=Mathf.MoveTowards(scrollPos.x,Screen.width*960/480,30);
		}	
		else if(PageCount==3)
		{
			scrollPos.x=Mathf.MoveTowards(scrollPos.x,Screen.width*1440/480,30);
		}	
		else if(PageCount==4)
		{
			scrollPos.x=Mathf.MoveTowards(scrollPos.x,Screen.width*1920/480,30);
		}	
		for(byte m=0;m<5;m++)
		{
			
			for(byte k=0;k<4;k++)
			{
				// Page 4 holds one row with two buttons, so only two glows are drawn before
				// leaving the row loop.
				if(m==4)
				{
					GUI.DrawTexture(new Rect(xglow[0],yglow[0],Screen.height*328f/1280,Screen.height*245f/1280),largeglow);
					GUI.DrawTexture(new Rect(xglow[1],yglow[1],Screen.height*297f/1280,Screen.height*225f/1280),mediumglow);
					break;    
				}
				GUI.DrawTexture(new Rect(xglow[0],yglow[0],Screen.height*328f/1280,Screen.height*245f/1280),largeglow);
				GUI.DrawTexture(new Rect(xglow[1],yglow[1],Screen.height*297f/1280,Screen.height*225f/1280),mediumglow);
				GUI.DrawTexture(new Rect(xglow[2],yglow[2],Screen.height*246f/1280,Screen.height*185f/1280),smallglow);
				yglow[0]=yglow[0]+Screen.height*150f/800;
				yglow[1]=yglow[1]+Screen.height*150f/800;
				yglow[2]=yglow[2]+Screen.height*150f/800;
			}
			xglow[0]=xglow[0]+Screen.width;
			xglow[1]=xglow[1]+Screen.width;
			xglow[2]=xglow[2]+Screen.width;
			yglow[0]=Screen.height*125f/800;
			yglow[1]=Screen.height*135f/800;
			yglow[2]=Screen.height*147f/800;
		}
		
		GUI.EndScrollView();
		// Line strips are drawn outside the scroll views at fixed heights. Once the offset passes
		// 3*Screen.width, toward page 4, only the first row's strip is shown.
		if(scrollPos.x <= Screen.width*1440/480)
		{
			GUI.DrawTexture(new Rect(0,Screen.height*150f/800,Screen.width,Screen.height*108.5f/800),line[counter]);
			GUI.DrawTexture(new Rect(0,Screen.height*300f/800,Screen.width,Screen.height*108.5f/800),line[counter]);
			GUI.DrawTexture(new Rect(0,Screen.height*450f/800,Screen.width,Screen.height*108.5f/800),line[counter]);
			GUI.DrawTexture(new Rect(0,Screen.height*600f/800,Screen.width,Screen.height*108.5f/800),line[counter]);
			
		}else
		{
			GUI.DrawTexture(new Rect(0,Screen.height*150f/800,Screen.width,Screen.height*108.5f/800),line[counter]);
			
		}
		
		scrollPos=GUI.BeginScrollView(new Rect(0,Screen.height*10f/480,Screen.width,Screen.height),scrollPos,new Rect(0,Screen.height*10f/480,Screen.width*7.35f,Screen.height));
		for(byte m=0;m<5;m++)
		{
			
			for(byte k=0;k<4;k++)
			{
				if(m==4)
				{
					
					// On page 4, labelcounter[4,0] and labelcounter2[4,0] are 49 and 50, so these
					// buttons read unlocklevels[48] and unlocklevels[49].
					if(GUI.Button(new Rect(xbutton[0],ybutton[0],Screen.height*226f/1280,Screen.height*147f/1280),string.Empty,menuskin.customStyles[36])&&unlocklevels[labelcounter[m,k]-1]==0)
					{
						SoundController.SoundChange=false;
						selectionpress=true;
						bolt1.Level=labelcounter[m,k];


						FullAds_LevelCounter();
						wait_timer_counter();
					}
					
					
					if(GUI.Button(new Rect(xbutton[1],ybutton[1],Screen.height*196f/1280,Screen.height*127f/1280),string.Empty,menuskin.customStyles[37])&&unlocklevels[labelcounter2[m,k]-1]==0)
					{
						SoundController.SoundChange=false;
						selectionpress=true;
						bolt1.Level=labelcounter2[m,k];


						FullAds_LevelCounter();
						
						wait_timer_counter();
					}
					
					
					GUI.skin.label.font = myfont;
					if(unlocklevels[labelcounter[m,k]-1]==0)
					{
						GUI.color=Color.green;
					}else
					{
						GUI.color=Color.red;
					}
					GUI.Label(new Rect(xbutton[0]+25,ybutton[0]+Screen.height*20f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter[m,k].ToString());
					
					GUI.skin.label.font = myfont1;
					if(unlocklevels[labelcounter2[m,k]-1]==0)
					{
						GUI.color=Color.green;
					}else
					{
						GUI.color=Color.red;
					}
					GUI.Label(new Rect(xbutton[1]+25,ybutton[1]+Screen.height*15f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter2[m,k].ToString());
					
					GUI.color=Color.white;
					break;
				}
				
				
				// GUI.Button is the left operand, so the button is always drawn, and a click
				// counts only when the level is open. Each click sets bolt1.Level to the number
				// shown on that button. For example, on page 1, row 2 the three buttons are 19, 20
				// and 21.
				if(GUI.Button(new Rect(xbutton[0],ybutton[0],Screen.height*226f/1280,Screen.height*147f/1280),string.Empty,menuskin.customStyles[36])&&unlocklevels[labelcounter[m,k]-1]==0)
				{
					SoundController.SoundChange=false;
					selectionpress=true;
					bolt1.Level=labelcounter[m,k];


					FullAds_LevelCounter();
					
					wait_timer_counter();
				}
				
				
				if(GUI.Button(new Rect(xbutton[1],ybutton[1],Screen.height*196f/1280,Screen.height*127f/1280),string.Empty,menuskin.customStyles[37])&&unlocklevels[labelcounter2[m,k]-1]==0)
				{
					SoundController.SoundChange=false;
					selectionpress=true;
					bolt1.Level=labelcounter2[m,k];


					FullAds_LevelCounter();
					
					wait_timer_counter();
				}
				
				if(GUI.Button(new Rect(xbutton[2],ybutton[2],Screen.height*172f/1280,Screen.height*111f/1280),string.Empty,menuskin.customStyles[36])&&unlocklevels[labelcounter3[m,k]-1]==0)
				{
					SoundController.SoundChange=false;
					selectionpress=true;
					bolt1.Level=labelcounter3[m,k];
					FullAds_LevelCounter();
					wait_timer_counter();
				}
				
				
				// Each of the three labels uses its own font and is green when the level is open
				// and red when it is locked. GUI.color is reset to white after the row so that
				// later drawing is not tinted.
				GUI.skin.label.font = myfont;
				if(unlocklevels[labelcounter[m,k]-1]==0)
				{
					GUI.color=Color.green;
				}else
				{
					GUI.color=Color.red;
				}
				// The label is shifted less as the number gets wider, so numbers below 10, from 10
				// to 19 and from 20 up stay centred. The bands end at 50.
				if(labelcounter[m,k]<10)
				{
					GUI.Label(new Rect(xbutton[0]+40,ybutton[0]+Screen.height*20f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter[m,k].ToString());
					
				}else if(labelcounter[m,k]>=10 && labelcounter[m,k]<20)
				{
					GUI.Label(new Rect(xbutton[0]+35,ybutton[0]+Screen.height*20f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter[m,k].ToString());
					
				}
				else if(labelcounter[m,k]>=20 && labelcounter[m,k]<50)
				{
					GUI.Label(new Rect(xbutton[0]+25,ybutton[0]+Screen.height*20f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter[m,k].ToString());
					
				}
				GUI.skin.label.font = myfont1;
				if(unlocklevels[labelcounter2[m,k]-1]==0)
				{
					GUI.color=Color.green;
				}else
				{
					GUI.color=Color.red;
				}
				if(labelcounter2[m,k]<10)
				{
					GUI.Label(new Rect(xbutton[1]+35,ybutton[1]+Screen.height*15f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter2[m,k].ToString());
				}else if(labelcounter2[m,k]>=10 && labelcounter2[m,k]<20)
				{
					
					GUI.Label(new Rect(xbutton[1]+30,ybutton[1]+Screen.height*15f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter2[m,k].ToString());
				}else if(labelcounter2[m,k]>=20 && labelcounter2[m,k]<=50)
				{
					
					GUI.Label(new Rect(xbutton[1]+25,ybutton[1]+Screen.height*15f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter2[m,k].ToString());
				}
				GUI.skin.label.font = myfont2;
				if(unlocklevels[labelcounter3[m,k]-1]==0)
				{
					GUI.color=Color.green;
				}else
				{
					GUI.color=Color.red;
				}
				if(labelcounter3[m,k]<10)
				{
					GUI.Label(new Rect(xbutton[2]+30,ybutton[2]+Screen.height*13f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter3[m,k].ToString());
				}else if(labelcounter3[m,k]>=10 && labelcounter3[m,k]<20)
				{
					
					GUI.Label(new Rect(xbutton[2]+27,ybutton[2]+Screen.height*13f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter3[m,k].ToString());
				}else if(labelcounter3[m,k]>=20 && labelcounter3[m,k]<=50)
				{
					
					GUI.Label(new Rect(xbutton[2]+23,ybutton[2]+Screen.height*13f/800,Screen.height*226f/1280,Screen.height*147f/1280),labelcounter3[m,k].ToString());
				}
				GUI.color=Color.white;
				// Moves the next row down by 150 units of the 800-high layout.
				ybutton[0]=ybutton[0]+Screen.height*150f/800;
				ybutton[1]=ybutton[1]+Screen.height*150f/800;
				ybutton[2]=ybutton[2]+Screen.height*150f/800;
				
			}
			// The next page starts one screen width to the right, and the y values go back to row
			// 0.
			xbutton[0]=xbutton[0]+Screen.width;
			xbutton[1]=xbutton[1]+Screen.width;
			xbutton[2]=xbutton[2]+Screen.width;
			
			ybutton[0]=Screen.height*155f/800;
			ybutton[1]=Screen.height*165f/800;
			ybutton[2]=Screen.height*170f/800;
		}
		
		GUI.EndScrollView();
		
		counter++;
		
		
		if(counter>2)
		{
			counter=0;
		}
		
		
		// Drawn last in the scroll-and-button pass, so the cover lies over the whole screen.
		if(loading)
		{
			
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadImages.loadingimages[lindex]);
			
		}
		
		// Clears the skin before the ad and timer hooks, which run only while no scene load is
		// pending.
		GUI.skin=null;
		
		if(!loading)
		{
			Display_LevelFullAds();
			show_wait_timer_gui();
		}
		
		
	}
	
	
	
	void FullAds_LevelCounter()
	{
		
	}
	
	
	
	
	void Display_LevelFullAds()
	{
		
	}
	
	
	
	void show_wait_timer_gui()
	{
		
	}
	
	
	void wait_timer_counter()
	{
		
	}
	
	/// <summary>
	/// Reads the stored ShowPromptOnce value and the three per-prompt flags into fields. A missing
	/// key leaves its field unchanged.
	/// </summary>
	void promptgui()
	{
		if(PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			showPrompts=PlayerPrefs.GetInt("ShowPromptOnce");
		}
		
		
		if(PlayerPrefs.HasKey("BuyPromptshowOnce"))
		{
			BuyPromptshowOnce=PlayerPrefs.GetInt("BuyPromptshowOnce");
		}
		
		
		if(PlayerPrefs.HasKey("RevPromptshowOnce"))
		{
			
			RevPromptshowOnce=PlayerPrefs.GetInt("RevPromptshowOnce");
		}
		
		
		if(PlayerPrefs.HasKey("MorePromptshowOnce"))
		{
			
			MorePromptshowOnce=PlayerPrefs.GetInt("MorePromptshowOnce");
		}
	}
	
	
	/// <summary>
	/// After loading the stored values, if showPrompts is 1, 2 or 3 and the matching flag is stored
	/// as 1, showPrompts becomes 4 and is saved under ShowPromptOnce. The three checks run in
	/// order, so once one of them sets 4, the later ones cannot match.
	/// </summary>
	void promptstart()
	{
		if(PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			showPrompts=PlayerPrefs.GetInt("ShowPromptOnce");
		}
		
		if(PlayerPrefs.HasKey("BuyPromptNotShow"))
		{
			BuypromptnotShow=PlayerPrefs.GetInt("BuyPromptNotShow");
		}
		
		if(PlayerPrefs.HasKey("RevpromptnotShow"))
		{
			
			RevpromptnotShow=PlayerPrefs.GetInt("RevpromptnotShow");
		}
		
		if(PlayerPrefs.HasKey("MorepromptnotShow"))
		{
			
			MorepromptnotShow=PlayerPrefs.GetInt("MorepromptnotShow");
		}
		
		
		if(showPrompts==1 && PlayerPrefs.HasKey("BuyPromptNotShow"))
		{
			
			if(PlayerPrefs.GetInt("BuyPromptNotShow")==1)
			{
				
				
				showPrompts=4;
				
				PlayerPrefs.SetInt("ShowPromptOnce",4);
				
			}
			
		}
		
		if(showPrompts==2 && PlayerPrefs.HasKey("RevpromptnotShow"))
		{
			
			if(PlayerPrefs.GetInt("RevpromptnotShow")==1)
			{
				
				showPrompts=4;
				
				PlayerPrefs.SetInt("ShowPromptOnce",4);
				
			}
			
		}
		
		if(showPrompts==3 && PlayerPrefs.HasKey("MorepromptnotShow"))
		{
			
			if(PlayerPrefs.GetInt("MorepromptnotShow")==1)
			{
				
				showPrompts=4;
				
				PlayerPrefs.SetInt("ShowPromptOnce",4);
				
			}
			
		}
		
	}
	
}
