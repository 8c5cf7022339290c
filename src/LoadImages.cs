/*
 * Holds textures and audio clips loaded by path from Resources in three batches: the constructor,
 * loadmainmenuimages and loadgameplaybutton. A field stays null until the method that loads it has
 * run, so callers must call the right batch before reading it. Each load uses an as-cast, so a
 * missing asset or an asset of another type leaves null instead of throwing.
 */
using UnityEngine;



public class LoadImages
{
	public Texture[] loadingimages;
	public Texture splash;
	public Texture musicbox;
	public Texture exitprompt;
	public Texture okay;

	public Texture cancel;
	public Texture whitebg ;
	public Texture updating;
	public Texture scoreheader;
	public Texture freezscreen;

	public Texture meterbarbg;
	public Texture meterbar;
	public Texture resumebutton ;

	public Texture barglow;
	public Texture  currentobjectiveTexture;
	public Texture aboutproductbg;
	public Texture aboutcompanybg;

	public Texture trythisfirst;
	public Texture backgroundpausescreen;
	public Texture [] placeyourthumbTexture;



	public Texture left;
	public Texture right;
	public Texture center;
	public Texture yellowblock;
	public Texture redblock;
	public Texture greenblock;
	public Texture blueblock;


		public Texture  exitprompt2;
	public Texture[] line;

	  
	public float[] width;
	public float[] height;
	
	
	/// <summary>
	/// Filled only by loadmainmenuimages, with three clips whose paths have no folder prefix.
	/// </summary>
	public AudioClip[] gamesounds;


	
	


	#region imageloading
	
	
	
	
	
	
	/// <summary>
	/// Only the two loadingimages entries are loaded here; the rest wait for loadmainmenuimages or
	/// loadgameplaybutton.
	/// </summary>
	public LoadImages ()
	{
		loadingimages = new Texture[2];

		
		loadingimages[0] = Resources.Load("Images/powerups") as Texture;
		loadingimages[1] = Resources.Load ("Images/thumb") as Texture;
		
		
	}
	
	
	
	
	public void loadmainmenuimages()
	{
		// The arrays are created anew on every call, so calling this twice replaces the earlier
		// arrays and loads every asset again.
		line = new Texture[3];
		gamesounds = new AudioClip[3];
		

		splash = Resources.Load ("Images/bg") as Texture;
		line[0]= Resources.Load ("Images/line1") as Texture;
		line[1]= Resources.Load ("Images/line2") as Texture;
		line[2]= Resources.Load ("Images/line3") as Texture;
		
		musicbox= Resources.Load ("Images/MainMenu/choose-music-box") as Texture;

		whitebg= Resources.Load ("Images/whte") as Texture;

		// These paths have no folder, so the clips must sit directly under a Resources folder, not
		// under Images.
		gamesounds[0]= Resources.Load ("Florred_1") as AudioClip;
		gamesounds[1]= Resources.Load ("Journey through the stars_1") as AudioClip;
		gamesounds[2]= Resources.Load ("Align_1") as AudioClip;


		exitprompt= Resources.Load ("Images/q2") as Texture;
		aboutcompanybg= Resources.Load ("Images/about-screen") as Texture;
		aboutproductbg= Resources.Load ("Images/about-us") as Texture;
		trythisfirst= Resources.Load ("Images/try-this") as Texture;

		
	}
	
	public void loadgameplaybutton()
	{
		// Both slots are filled below, index 0 from the tutorialimages folder and index 1 from
		// Images.
		placeyourthumbTexture = new Texture[2];
		// The first five paths here sit at the Resources root, unlike the Images/ paths that
		// follow.
		updating= Resources.Load ("level-update") as Texture;
		scoreheader= Resources.Load ("header") as Texture;
		freezscreen= Resources.Load ("freeze-effect") as Texture;
		meterbarbg= Resources.Load ("1") as Texture;
		meterbar= Resources.Load ("blood_bar_3") as Texture;
		resumebutton= Resources.Load ("Images/resume") as Texture;
		barglow= Resources.Load ("Images/bar-glow") as Texture;
		currentobjectiveTexture= Resources.Load ("Images/new3") as Texture;
		backgroundpausescreen= Resources.Load ("Images/pause-box") as Texture;
		left= Resources.Load ("Images/left") as Texture;
		right= Resources.Load ("Images/right") as Texture;
		center= Resources.Load ("Images/centre") as Texture;
		placeyourthumbTexture[0]=Resources.Load ("tutorialimages/1") as Texture;
		placeyourthumbTexture[1]=Resources.Load ("Images/place-thumb") as Texture;
		yellowblock= Resources.Load ("Images/block4") as Texture;
		redblock= Resources.Load ("Images/block1") as Texture;
		greenblock= Resources.Load ("Images/block 3") as Texture;
		blueblock= Resources.Load ("Images/block2") as Texture;

			// Uses the same path as exitprompt, but because this batch sets it, the field is
			// filled even when loadmainmenuimages never ran.
			exitprompt2= Resources.Load ("Images/q2") as Texture;

	}
	
#endregion 
}
