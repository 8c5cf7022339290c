using UnityEngine;

/// <summary>
/// End-of-level screen for a cleared level in the bolt1 game. On start it unlocks the next level
/// in the row-count unlock array and saves it, refreshes the prompt flags and steps the loading
/// image index.
/// </summary>
public class gamecomplete : MonoBehaviour {

	Texture gameoverbg;
	Texture gameovertext;
	Texture combobutton;
	Texture scorebutton;
	Texture replaybutton;
	Texture modebutton;
	Texture menubutton;
	Texture sharebutton;
	Texture highscoretext;
	Texture scorebg;
	GUISkin gameoverskin;
	Font myfont;
	Font myfont2;
	int lindex;
	public static int showPrompts;
	public static int BuypromptnotShow;
	public static int RevpromptnotShow;
	public static int MorepromptnotShow;
	public static int BuyPromptshowOnce;
	public static int RevPromptshowOnce;
	public static int MorePromptshowOnce;
	public bool isHold2;
	public bool loading;
	LoadImages loadImages;
	private bool showadds = false;
	
	// Use this for initialization
	public void Start () {

		loadImages = new LoadImages();
		// Only row counts 3, 4 and 5 are handled, below level 50, the last. For any other rowsno,
		// or on level 50, nothing is unlocked or saved.
		if(mainmenujay.rowsno == 3 && bolt1.Level < 50)
		{
			
			// Entry Level is the next level, Level+1, so Level < 50 keeps it within the 50 entries
			// of unlock3rows. Writing 0 here and then saving the whole array under "3rows" keeps the
			// stored array and the in-memory array in step.
			selectionscript.unlock3rows[bolt1.Level] = 0;
			PlayerPrefsX.SetIntArray("3rows", selectionscript.unlock3rows);
		}
		else if(mainmenujay.rowsno == 4 && bolt1.Level < 50)
		{
			
			selectionscript.unlock4rows[bolt1.Level] = 0;
			PlayerPrefsX.SetIntArray("4rows", selectionscript.unlock4rows);
		}
		
		else if(mainmenujay.rowsno == 5 && bolt1.Level < 50)
		{
			
			selectionscript.unlock5rows[bolt1.Level] = 0;
			PlayerPrefsX.SetIntArray("5rows", selectionscript.unlock5rows);
		}
		// Runs before any prompt GUI is drawn, so showPrompts may already be moved to 4 when OnGUI
		// first reads it.
		promptstart ();
		lindex = PlayerPrefs.GetInt ("loadingindex");
		// Flips the stored index between 0 and 1 on each visit, so the loading image alternates.
		// For example, stored 0 becomes 1 and stored 1 becomes 0. A missing key reads as 0 and
		// becomes 1, and any stored value of 1 or more resets to 0.
		if(lindex<1)
			lindex = lindex + 1;
		else
			lindex =0;
		
		// Saved now so the next screen that runs this step picks the other image.
		PlayerPrefs.SetInt("loadingindex",lindex);
		gameoverbg = Resources.Load("gameover/plain-bg") as Texture;
		scorebg = Resources.Load("gameover/box1") as Texture;
		combobutton = Resources.Load("gameover/combo") as Texture;
		scorebutton = Resources.Load("gameover/score") as Texture;
		sharebutton = Resources.Load("gameover/share") as Texture;
		gameovertext = Resources.Load("gameover/level-clear") as Texture;
		gameoverskin = Resources.Load("Skin/MenuSkin") as GUISkin;
		highscoretext = Resources.Load("gameover/high-scores") as Texture;
		
		checkresolution();


	}
	void Update()
	{
		// bolt1 creates this screen with new and calls only Start and OnGUI, so this Update does
		// not run there; bolt1 makes the same check on isHold2 and loads "Line" itself.
		if(isHold2)
		{
			isHold2 = false;
			
			Application.LoadLevel("Line");
			
			
		}
		
	}
	public void OnGUI () {
		GUI.skin = gameoverskin;
		// The label font is set on the shared skin asset every frame, so the high score label's
		// switch to myfont2 further down must be undone here before the next frame.
		gameoverskin.label.font = myfont;
		
		
		
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),gameoverbg);
		// Positions scale from a 480x800 layout. Most sizes scale by height over 1280, so the
		// boxes keep their proportions. For example, on an 800-pixel-high screen the combo box is
		// 195.6 by 96.25.
		GUI.DrawTexture(new Rect (Screen.width * 1f/480f,Screen.height*5f/800f,Screen.width,Screen.height * 505f/1280f),scorebg);
		GUI.DrawTexture(new Rect (Screen.width * 40f/480f, Screen.height *55f/800f,Screen.height * 313f/1280f,Screen.height * 154f/1280f),combobutton);
		GUI.Label (new Rect (Screen.width *260f/480f, Screen.height *75f/800f,Screen.width * 200f/480f, Screen.height * 100f/800f), bolt1.previouscombocount.ToString());
		GUI.DrawTexture(new Rect (Screen.width * 40f/480f,Screen.height*195f/800f,Screen.height * 313f/1280f,Screen.height * 154f/1280f),scorebutton);
		GUI.Label (new Rect (Screen.width * 260f/480f, Screen.height *205f/800f,Screen.width * 200f/480f, Screen.height * 100f/800f), bolt1.score.ToString());
		GUI.DrawTexture(new Rect (0,Screen.height * 350f/800f,Screen.width,Screen.height * 100f/800f),gameovertext);
		
		if (GUI.Button(new Rect(Screen.width * 60f/480f, Screen.height * 470f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[17]))
		{
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;			
			loading = true;
			bolt1.Level = 1;
			bolt1.wave = 0;
			Application.LoadLevel("Mainmenu");
		}
		
		if (GUI.Button(new Rect(Screen.width * 210f/480f, Screen.height * 470f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[39]))
		{
			
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			// The level is raised before the scene reloads, so the Line scene starts on the next
			// level. Wave 0 restarts that level from its beginning.
			bolt1.Level++;
			bolt1.wave = 0;		
			wait_timer_counter();       
            FullAds_LevelCounter();
			isHold2 = true;
			
		}
		if (GUI.Button(new Rect(Screen.width * 360f/480f, Screen.height * 470f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[18]))
		{
			
			
			loading = true;
			bolt1.Level = 1;
			bolt1.wave = 0;
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			Application.LoadLevel("selectionscene");
		}
		
		//  High score
		GUI.DrawTexture(new Rect(Screen.width * 60f/480f,Screen.height * 620f/800f,Screen.width * 350f/480f,Screen.height * highscoretext.height /800f),highscoretext);
		gameoverskin.label.font = myfont2;
		GUI.Label (new Rect (Screen.width * 200f/480f, Screen.height *660f/800f,Screen.width * 250f/480f, Screen.height * highscoretext.height /800f), bolt1.highscore.ToString());  
		
		
		// Drawn after everything else so that the loading image covers the whole screen. lindex is
		// only ever 0 or 1, so loadingimages needs at least two entries.
		if(loading){
			GUI.DrawTexture(new Rect (0,0, Screen.width, Screen.height),loadImages.loadingimages[lindex]);
		}
		promptgui ();
		Display_LevelFullAds();
        show_wait_timer_gui();
		
	}
	/// <summary>
	/// Picks fonts by screen height. A height of exactly 600 falls into the first branch. Below
	/// 200, neither font is assigned.
	/// </summary>
	void checkresolution()
	{
		if(Screen.height >= 600 && Screen.height <= 800)
		{
			myfont = Resources.Load("Bauer") as Font;
			myfont2 = Resources.Load("Bauer 6") as Font;
		}
		else if(Screen.height >= 200 && Screen.height<= 600)
		{
			
			myfont = Resources.Load("Bauer 2") as Font;	     
			myfont2 = Resources.Load("Bauer 1") as Font;	
		}
		else if(Screen.height > 800)
		{
			myfont = Resources.Load("Bauer 4") as Font;
			myfont2 = Resources.Load("Bauer 8") as Font;
		}
		
	}
	
	/// <summary>
	/// Copies the stored flags into the static fields only when their keys exist, so fields whose
	/// keys are absent keep their earlier values. If the pending prompt (1, 2 or 3) has its
	/// matching "not show" flag set to 1, the prompt state becomes 4 and is saved.
	/// </summary>
	public static void promptstart() 
	{
		if(PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			showPrompts = PlayerPrefs.GetInt("ShowPromptOnce");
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
		
       Debug.Log("showPrompts is:"+showPrompts);

 
        
        if (showPrompts == 1 && PlayerPrefs.HasKey("BuyPromptNotShow") && PlayerPrefs.GetInt("BuyPromptNotShow") == 1)
        {
            showPrompts = 4;
            PlayerPrefs.SetInt("ShowPromptOnce", 4);
        }

        if (showPrompts == 2 && PlayerPrefs.HasKey("RevpromptnotShow") && PlayerPrefs.GetInt("RevpromptnotShow") == 1)
        {
            showPrompts = 4;
            PlayerPrefs.SetInt("ShowPromptOnce", 4);
        }
        if (showPrompts == 3 && PlayerPrefs.HasKey("MorepromptnotShow") && PlayerPrefs.GetInt("MorepromptnotShow") == 1)
        {
            showPrompts = 4;
            PlayerPrefs.SetInt("ShowPromptOnce", 4);
        }
		
	}
	/// <summary>
	/// Called every frame from OnGUI, so it re-reads from PlayerPrefs any change made elsewhere to
	/// the prompt state.
	/// </summary>
	public static void promptgui()
	{
		
		
		if(PlayerPrefs.HasKey("ShowPromptOnce"))
		{
			showPrompts = PlayerPrefs.GetInt("ShowPromptOnce");
		}
		if(PlayerPrefs.HasKey("BuyPromptshowOnce"))
		{
			BuyPromptshowOnce= PlayerPrefs.GetInt("BuyPromptshowOnce");
		}
		if(PlayerPrefs.HasKey("RevPromptshowOnce"))
		{
			RevPromptshowOnce= PlayerPrefs.GetInt("RevPromptshowOnce");
		}

		if(PlayerPrefs.HasKey("MorePromptshowOnce"))
		{
			MorePromptshowOnce= PlayerPrefs.GetInt("MorePromptshowOnce");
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
    
}
