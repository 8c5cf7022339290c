/*
 * Draws the in-game IMGUI layer and switches the lane layout between three, four and five lanes.
 * OnGUI picks one of two screens: the normal HUD (score header, thumb hint, touch overlays, meter
 * bar, score and combo labels, updating icon, freeze flash) or, once gameoverfunction sets
 * levefailscript, the OnGUI of the gameover1 object. The pause and exit prompts are drawn over
 * these screens. Their buttons reset static sound and music flags on SoundController and
 * mainmenujay before they resume play or load a scene. Every rect is given in a 480x800 reference
 * layout and scaled by Screen.width and Screen.height.
 */
using System;
using UnityEngine;
using System.Linq.Expressions;

public partial class quickplay : MonoBehaviour
{
	/// <summary>
	/// Saves a new best score, then sets up the failure screen; Start runs here so levelfail is
	/// ready when OnGUI calls levelfail.OnGUI.
	/// </summary>
	private void gameoverfunction()
	{
		// Only a strictly higher score is written, so tying the record leaves PlayerPrefs
		// untouched.
		if(score>highscore)
		{
			highscore = score;
			PlayerPrefs.SetInt("Highscore",highscore);
		}
		levefailscript = true;
		levelfail = new gameover1();
		levelfail.Start();
		bolt1.levelcomfail = true;
		SoundController.SoundChange = false;
	}

	private void pausescreenGUI()
	{
		GUI.skin = menuSkin;
		// The top edge sits at 250/800 of the screen height, and the height scales the texture by
		// 1/1200: a 600px-tall texture covers half the screen.
		GUI.DrawTexture(new Rect(0,Screen.height*250f/800f,Screen.width,Screen.height*loadImages.backgroundpausescreen.height/1200f),loadImages.backgroundpausescreen);
		// Each button passes an empty label, so the custom style alone supplies what it looks
		// like.
		if(GUI.Button(new Rect(Screen.width*82f/480f,Screen.height*320f/800f,Screen.width*300f/480f,Screen.height*100f/800f),string.Empty,menuSkin.customStyles[20]))					// resume
		{
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			// Resuming puts time scale back to 1, so time-scaled movement runs at normal speed.
			Time.timeScale=1;
			bolt1.levelcomfail = false;
			startseen = true;
			pausescreen = false;
			// Here only 0 counts as the one-sprite case, while OnGUI tests against 1 to choose its
			// overlays.
			if(mainmenujay.singletouchdetection == 0)
			{
				spriteMan.sprites[11].hidden = false;
				spriteMan.sprites[11].client.transform.position = new Vector3(-1.5f,-4.3f,0);
			}
			else
			{
				spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f,-4.3f,0);
				spriteMan.sprites[12].client.transform.position = new Vector3(1.5f,-4.3f,0);
				spriteMan.sprites[11].hidden = false;
				spriteMan.sprites[12].hidden = false;
			}
		}
		if(GUI.Button (new Rect(Screen.width*82f/480f,Screen.height*420f/800f,Screen.width*300f/480f,Screen.height*100f/800f),string.Empty,menuSkin.customStyles[21]))						// restart level
		{
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			loading = true;
			pausescreen = false;
			Application.LoadLevel("Line 2");
		}
		if(GUI.Button (new Rect(Screen.width*82f/480f,Screen.height*520f/800f,Screen.width*300f/480f,Screen.height*100f/800f),string.Empty,menuSkin.customStyles[22]))						// main menu
		{
			loading = true;
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			Application.LoadLevel("Mainmenu");
		}
		// A null skin sends later GUI calls in this pass back to Unity's default skin.
		GUI.skin = null;
	}

	private void OnGUI()
	{
		// This disables every control drawn before exitpromptgui, which turns GUI back on so only
		// its own two buttons respond.
		if(exitprompt)
		{
			GUI.enabled = false;
		}
		if(!levefailscript)
		{
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height*100f/800f),loadImages.scoreheader);					// draw the scoreheader
			// now placing the place your thumb texture

			if((!startanimation)&&startseen)
			{
				// MoveTowards moves the value by 20 on each OnGUI call, not each frame; starting
				// from 480 it reaches 0 after 24 calls.
				placeyourthumbx = Mathf.MoveTowards(placeyourthumbx,0,20f);
				if(mainmenujay.singletouchdetection!=1)
				{
					GUI.DrawTexture(new Rect(placeyourthumbx,Screen.height*200f/800f,Screen.width,Screen.height*loadImages.placeyourthumbTexture[1].height/800f),loadImages.placeyourthumbTexture[1]);
				}
				else
				{
					GUI.DrawTexture(new Rect(placeyourthumbx,Screen.height*200f/800f,Screen.width,Screen.height*loadImages.placeyourthumbTexture[0].height/800f),loadImages.placeyourthumbTexture[0]);
				}
			}
			
			// Resume sets startseen to true and pausescreen to false, so the touch overlays and
			// the pause menu never appear in the same pass.
			if(startseen)		// ok so the overlays
			{
				if(mainmenujay.singletouchdetection!=1)
				{
					GUI.DrawTexture(new Rect(Screen.width*90f/480f,Screen.height*700f/800f,Screen.width*loadImages.center.width/480f,Screen.height*loadImages.center.height/800f),loadImages.center);
				}
				else
				{
					GUI.DrawTexture(new Rect(Screen.width*30f/480,Screen.height*700f/800f,Screen.width*loadImages.left.width/480f,Screen.height*loadImages.left.height/800f),loadImages.left);
					GUI.DrawTexture(new Rect(Screen.width*300f/480f,Screen.height*700f/800f,Screen.width*loadImages.left.width/480f,Screen.height*loadImages.left.height/800f),loadImages.right);
				}
			}
			else if (pausescreen)
			{
				pausescreenGUI();
			}

			// for drawing the meterbar
			GUI.DrawTexture(new Rect(Screen.width*80f/480f,Screen.height*75f/800f,Screen.width/1.5f,Screen.height*25f/800f),loadImages.meterbarbg);
			// meterbarrect is drawn as given, so its size decides how full the bar looks.
			GUI.DrawTexture(meterbarrect,loadImages.meterbar);
			if(meterbarevent)
			{
				GUI.DrawTexture(new Rect(Screen.width*74f/480f,Screen.height*67f/800f,Screen.width/1.44f,Screen.height*44f/800),loadImages.barglow);
			}
			// score draw section
			if(!scoreanimation)
			{
				// The fonts are set on the shared label style, so each label sets the font it
				// needs right before it draws.
				GUI.skin.label.font = myfont1;
				GUI.Label(new Rect(Screen.width*15/480,Screen.height*8f/800f,Screen.width*50f/480f,Screen.height*50f/800),combocount.ToString());
				GUI.skin.label.font = myfont;
				GUI.Label(new Rect(Screen.width*225f/480F,Screen.height*8f/800f,Screen.width*200f/480f,Screen.height*200f/800f),score.ToString());
			}
			else
			{
				// The larger fonts stay up for 30 OnGUI calls, after which the counter resets and
				// the normal fonts return.
				scoreanimationcounter++;
				GUI.skin.label.font = myfont3;
				GUI.Label(new Rect(Screen.width*13/480,Screen.height*6f/800f,Screen.width*50f/480f,Screen.height*50f/800),combocount.ToString());
				GUI.skin.label.font = myfont2;
				GUI.Label(new Rect(Screen.width*220f/480F,Screen.height*5f/800F,Screen.width*200f/480f,Screen.height*200f/800f),score.ToString());
				if(scoreanimationcounter>=30)
				{
					scoreanimationcounter = 0;
					scoreanimation = false;
				}
			}
			// for updating icon
			if(allboltareonhold ==1)
			{
				GUI.DrawTexture(new Rect(updatex,Screen.height/2.5f,Screen.width,Screen.height*loadImages.updating.height/800f),loadImages.updating);
			}
			// State 1 flashes a full-screen texture for 255 calls, then moves to 2 so the flash
			// stops.
			if(freezscreencome == 1)
			{
				freezscreencomecounter++;
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadImages.freezscreen);
				if(freezscreencomecounter>=255)
				{
					freezscreencome = 2;
					freezscreencomecounter = 0;
				}
			}
		}												// the if section for level fail script ends
		else if(levefailscript)
		{
			// this section is for level fail
			levelfail.OnGUI();
		}
		if(exitprompt)
		{
			exitpromptgui();
		}
		if(loading)
		{
			// This is drawn last so the loading image covers everything, the failure screen
			// included.
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadImages.loadingimages[lindex]); 
		}
	}

	/// <summary>
	/// "Yes" loads the main menu; "No" closes the prompt and clears bolt1.levelcomfail so play can
	/// go on.
	/// </summary>
	private void exitpromptgui()
	{
		GUI.enabled = true;
		GUI.DrawTexture(new Rect(Screen.width*7F/480f,Screen.height*250f/800f,Screen.width*465.6f/480f, Screen.height*281.25f/800f),loadImages.exitprompt2);
		if(GUI.Button(new Rect(Screen.width*40f/480f,Screen.height*480f/800f,Screen.width*154.2f/480f,Screen.height*81.25f/800f),string.Empty,menuSkin.customStyles[42]))
		{
			exitprompt = false;
			loading = true;
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChange = false;
			Application.LoadLevel("Mainmenu");
		}
		if(GUI.Button(new Rect(Screen.width*285f/480f,Screen.height*480f/800f,Screen.width*154.2f/480f,Screen.height*81.25f/800f),string.Empty,menuSkin.customStyles[43]))
		{
			exitprompt = false;
			bolt1.levelcomfail = false;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
		}
	}

	/// <summary>
	/// The storeposition3 array is shared through the static Sprite.storeposition, and its first
	/// three values set the lane x positions at y -0.25, z 1.
	/// </summary>
	private void call3rowsdata()			// to call all the data related to 3 rows mode
	{
		rows = 3;
		Sprite.storeposition = storeposition3;
		spriteMan.sprites[0].client.transform.position = new Vector3(storeposition3[0],-0.25f,1f);
		spriteMan.sprites[1].client.transform.position = new Vector3(storeposition3[1],-0.25f,1f);
		spriteMan.sprites[2].client.transform.position = new Vector3(storeposition3[2],-0.25f,1f);
		// The extra lane sprites 3 and 4 are hidden, since three-lane mode uses only sprites 0 to
		// 2.
		spriteMan.sprites[3].hidden = true;
		spriteMan.sprites[4].hidden = true;
	}

	private void call4rowsdata()			// to call all the data related to 4 rows mode
	{
		rows = 4;
		// storeposition4 needs at least four entries; sprite 3 is shown and sprite 4 stays hidden.
		Sprite.storeposition = storeposition4;
		spriteMan.sprites[0].client.transform.position = new Vector3(storeposition4[0],-0.25f,1f);
		spriteMan.sprites[1].client.transform.position = new Vector3(storeposition4[1],-0.25f,1f);
		spriteMan.sprites[2].client.transform.position = new Vector3(storeposition4[2],-0.25f,1f);
		spriteMan.sprites[3].client.transform.position = new Vector3(storeposition4[3],-0.25f,1f);
		spriteMan.sprites[3].hidden = false;
		spriteMan.sprites[4].hidden = true;
	}

	private void call5rowsdata()			// to call all the data related to 5 rows mode
	{
		rows = 5;
		// storeposition5 needs five entries, because all five lane sprites are placed and shown.
		Sprite.storeposition = storeposition5;
		spriteMan.sprites[0].client.transform.position = new Vector3(storeposition5[0],-0.25f,1f);
		spriteMan.sprites[1].client.transform.position = new Vector3(storeposition5[1],-0.25f,1f);
		spriteMan.sprites[2].client.transform.position = new Vector3(storeposition5[2],-0.25f,1f);
		spriteMan.sprites[3].client.transform.position = new Vector3(storeposition5[3],-0.25f,1f);
		spriteMan.sprites[4].client.transform.position = new Vector3(storeposition5[4],-0.25f,1f);
		spriteMan.sprites[4].hidden = false;
		spriteMan.sprites[3].hidden = false;
	}

	private void OnDestroy()
	{
		// The references are dropped before the asset unload and the forced collection, so this
		// component no longer holds those objects.
		spriteMan = null;
		spriteMan3 = null;
		spriteMan4 = null;
		create = null;
        refreshlevel();
        Resources.UnloadUnusedAssets();
        System.GC.Collect();
	}
}
