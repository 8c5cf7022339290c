/*
 * Draws the game-over screen for bolt1's level mode. Start advances a saved loading-image index
 * and loads textures, skin and a height-matched font. Each OnGUI call draws bolt1's last combo
 * count and score, with three buttons placed at 620/800 of the height and no high-score line.
 * Every button first resets bolt1.wave and the music flags. The left button loads "Mainmenu" and
 * the right one "selectionscene", both setting loading. The middle button only raises isHold1.
 */
using UnityEngine;

public class gameoverscript : MonoBehaviour {
	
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
	int lindex;
	public bool loading;
	public bool isHold1;
	LoadImages loadImages;
	private bool showadds = false;
	// Use this for initialization
	public void Start () {

		loadImages = new LoadImages();
		// With the key missing GetInt gives 0, which becomes 1. A stored 1 becomes 0, so two
		// starts in a row use different loading images.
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
	/// Coordinates are fractions of a 480 by 800 layout, and element widths tied to Screen.height
	/// keep their shape on any width.
	/// </summary>
	public void OnGUI () {
		GUI.skin = gameoverskin;
		gameoverskin.label.font = myfont;
		
		
		
		GUI.DrawTexture(new Rect (0,0,Screen.width,Screen.height),gameoverbg);
		GUI.DrawTexture(new Rect (Screen.width * 1f/480f,Screen.height*5f/800f,Screen.width,Screen.height * 505f/1280f),scorebg);
		GUI.DrawTexture(new Rect (Screen.width * 40f/480f, Screen.height *55f/800f,Screen.height * 313f/1280f,Screen.height * 154f/1280f),combobutton);
		GUI.Label (new Rect (Screen.width *260f/480f, Screen.height *75f/800f,Screen.width * 200f/480f, Screen.height * 100f/800f), bolt1.previouscombocount.ToString());
		GUI.DrawTexture(new Rect (Screen.width * 40f/480f,Screen.height*195f/800f,Screen.height * 313f/1280f,Screen.height * 154f/1280f),scorebutton);
		GUI.Label (new Rect (Screen.width * 260f/480f, Screen.height *205f/800f,Screen.width * 200f/480f, Screen.height * 100f/800f), bolt1.score.ToString());
		GUI.DrawTexture(new Rect (0,Screen.height * 350f/800f,Screen.width,Screen.height * 100f/800f),gameovertext);
		
		// On a 480 by 800 screen this button sits at x 60, y 620, with a 78.125-pixel side, ending
		// at y 698.125.
		if (GUI.Button(new Rect(Screen.width * 60f/480f, Screen.height * 620f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[17]))
		{
			loading = true;
			bolt1.wave = 0;
			// Each button writes the same musicseen1 and SoundController values before leaving
			// this screen.
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;			
			Application.LoadLevel("Mainmenu");
		}
		
		if (GUI.Button(new Rect(Screen.width * 210f/480f, Screen.height * 620f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[19]))
		{
			// No loading flag is set here, so the replay path draws no loading image.
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			
			bolt1.wave =0;
			// bolt1, which draws this screen, checks isHold1 in its Update, clears it and reloads "Line".
			isHold1=true;
			wait_timer_counter();       
            FullAds_LevelCounter();
			
			
		}
		if (GUI.Button(new Rect(Screen.width * 360f/480f, Screen.height * 620f / 800f, Screen.height * 125f / 1280f, Screen.height * 125f / 1280f), string.Empty, gameoverskin.customStyles[18]))
		{
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			// Setting loading before LoadLevel lets the rest of this OnGUI pass draw the loading
			// image.
			loading = true;
			bolt1.wave =0;
			Application.LoadLevel("selectionscene");
		}
		
		if(loading){
			// Drawn last so the loading image covers the screen. It needs loadingimages to hold at
			// least two images.
			GUI.DrawTexture(new Rect (0,0, Screen.width, Screen.height),loadImages.loadingimages[lindex]);
		}
		Display_LevelFullAds();
        show_wait_timer_gui();
		
	}
	void checkresolution()
	{
		// Heights from 600 to 800 get "Bauer", so exactly 600 never reaches the "Bauer 2" branch.
		// Heights below 200 leave myfont null.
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
