/*
 * Draws the game-over screen for quickplay. Start advances a saved loading-image index, loads the
 * textures and skin, and picks a font by screen height. Each OnGUI call then draws quickplay's
 * last combo count, score and high score, plus three buttons. Every button first resets the music
 * flags and quickplay.wave. The left and right buttons set loading and load "Mainmenu", and the
 * right one also sets mainmenujay.isMode. The middle button only raises isHold1.
 */
using UnityEngine;

public class gameover1 : MonoBehaviour {
	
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
	GUISkin  gameoverskin;
	Font myfont;
	public bool isHold1;
	int lindex;
	public bool loading;
	LoadImages loadImages;
	// Use this for initialization
	public void Start () {
		
		loadImages = new LoadImages();
		// GetInt returns 0 for a missing key, so the first run stores 1, the next run 0, then 1
		// again. Any stored value of 1 or more becomes 0.
		lindex = PlayerPrefs.GetInt("loadingindex");
		if(lindex<1)
			lindex = lindex + 1;
		else
			lindex =0;
		
		PlayerPrefs.SetInt("loadingindex",lindex);
		gameoverbg = Resources.Load("gameover/plain-bg") as Texture;
		scorebg = Resources.Load("gameover/box1") as Texture;
		combobutton = Resources.Load("gameover/combo") as Texture;
		scorebutton = Resources.Load("gameover/score") as Texture;
		sharebutton = Resources.Load("gameover/share") as Texture;
		gameovertext = Resources.Load("gameover/game-over") as Texture;
		gameoverskin = Resources.Load("Skin/MenuSkin") as GUISkin;
		highscoretext = Resources.Load("gameover/high-scores") as Texture;
		
		checkresolution();
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	/// <summary>
	/// Every element is redrawn on each GUI event. Positions are fractions of a 480 by 800 layout:
	/// on a 480 by 800 screen the combo image starts at x 40, y 55. Its width uses the height over
	/// 1280 (313/1280 of 800 = 195.6), so it keeps its shape whatever the screen width.
	/// </summary>
	public void OnGUI () {
		GUI.skin = gameoverskin;
		gameoverskin.label.font = myfont;
		
		
		
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),gameoverbg);
		GUI.DrawTexture(new Rect (Screen.width * 1f/480f,Screen.height*5f/800f,Screen.width,Screen.height * 505f/1280f),scorebg);
		GUI.DrawTexture(new Rect (Screen.width * 40f/480f, Screen.height *55f/800f,Screen.height * 313f/1280f,Screen.height * 154f/1280f),combobutton);
		GUI.Label (new Rect (Screen.width *260f/480f, Screen.height *75f/800f,Screen.width * 200f/480f, Screen.height * 100f/800f), quickplay.previouscombocount.ToString());
		GUI.DrawTexture(new Rect (Screen.width * 40f/480f,Screen.height*195f/800f,Screen.height * 313f/1280f,Screen.height * 154f/1280f),scorebutton);
		GUI.Label (new Rect (Screen.width * 260f/480f, Screen.height *205f/800f,Screen.width * 200f/480f, Screen.height * 100f/800f), quickplay.score.ToString());
		GUI.DrawTexture(new Rect (0,Screen.height * 350f/800f,Screen.width,Screen.height * 100f/800f),gameovertext);
		
		// Both sides of each button are 125/1280 of the screen height, so the buttons stay square,
		// 78.125 pixels on an 800-pixel-high screen.
		if (GUI.Button(new Rect(Screen.width * 60f/480f, Screen.height * 470f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[17]))
		{
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;			
			// Once loading is set, every later OnGUI pass ends by covering the screen with the
			// loading image.
			loading = true;
			quickplay.wave =0;
			Application.LoadLevel("Mainmenu");
		}
		
		if (GUI.Button(new Rect(Screen.width * 210f/480f, Screen.height * 470f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[19]))
		{
			
			// The replay button sets no loading flag, so no loading image is drawn for it.
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;

			quickplay.wave =0;
			// quickplay, which draws this screen, checks isHold1 in its Update, clears it and
			// reloads "Line 2". The tutorial does not read it.
			isHold1=true;
			wait_timer_counter();       
            FullAds_LevelCounter();
			
		}
		// Same steps as the menu button, except that mainmenujay.isMode is set before "Mainmenu"
		// loads.
		if (GUI.Button(new Rect(Screen.width * 360f/480f, Screen.height * 470f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[18]))
		{
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			
			loading = true;
			quickplay.wave =0;
			mainmenujay.isMode = true;
			Application.LoadLevel("Mainmenu");
		}
		
		//  High score
		GUI.DrawTexture(new Rect(Screen.width * 60f/480f,Screen.height * 620f/800f,Screen.width * 350f/480f,Screen.height * highscoretext.height /800f),highscoretext);
		// The label height is the texture's pixel height scaled by Screen.height/800, so a
		// 60-pixel texture gives 60 on an 800-high screen.
		GUI.Label (new Rect (Screen.width * 200f/480f, Screen.height *660f/800f,Screen.width * 250f/480f, Screen.height * highscoretext.height /800f), quickplay.highscore.ToString());  
		
		if(loading){
			GUI.DrawTexture(new Rect (0,0, Screen.width, Screen.height),loadImages.loadingimages[lindex]);
		}
		Display_LevelFullAds();
        show_wait_timer_gui();		
	}
	void checkresolution()
	{
		// A height of exactly 600 matches this first test and gets "Bauer". Below 200, no branch
		// matches and myfont stays null.
		if(Screen.height >= 600 && Screen.height <= 800)
		{
			myfont = Resources.Load("Bauer") as Font;
		}
		else if(Screen.height >= 200 && Screen.height<= 600)
		{
			
			myfont = Resources.Load("Bauer 2") as Font;	     
		}
		else if(Screen.height > 800)
		{
			myfont = Resources.Load("Bauer 4") as Font;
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
