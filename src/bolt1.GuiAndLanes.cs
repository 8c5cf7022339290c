/*
 * Draws the in-game display, pause menu, exit prompt and end-of-level screens with Unity's
 * immediate-mode GUI, and lays out the lane sprites for three, four or five rows. Each OnGUI call
 * picks one branch from levelcompletescript and levefailscript: the normal display when neither is
 * set, otherwise the stored levelcomplete or levelfail object's OnGUI. The exit prompt and loading
 * overlay are drawn after that branch, so they sit on top. gameoverfunction and
 * WaitAndShowLevelComplete switch those flags, so the end screens appear on later OnGUI calls.
 * Positions are scaled from a 480 by 800 layout to the current screen size.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class bolt1 : MonoBehaviour
{
	
	/// <summary>
	/// Must be started with StartCoroutine; WaitForSeconds counts scaled time, so the delay
	/// stretches or stalls with Time.timeScale before levelcompletescript hands OnGUI to the
	/// completion screen.
	/// </summary>
	IEnumerator WaitAndShowLevelComplete(float waitTime)
	{
		yield return new WaitForSeconds(waitTime);
		levelcompletescript = true;
		SoundController.SoundChange = false;
	}
	
	private void gameoverfunction()
	{
		  // levelfail is built and started before levefailscript is set, so the first OnGUI call
		  // in the fail branch already has an object to draw.
		  levelfail=new gameoverscript();
		  levelfail.Start();
		  
		  levelcomfail=true;
		  
		  levefailscript = true;
		  SoundController.SoundChange = false;
		  
	}
	
	/// <summary>
	/// OnGUI sets GUI.enabled to false first when exitprompt is on, so the display underneath is
	/// drawn but inert; re-enabling here makes only this prompt's two buttons respond.
	/// </summary>
	private void exitpromptgui()
	{
		GUI.enabled=true;
		
		GUI.DrawTexture(new Rect(Screen.width*7f/480,Screen.height*250f/800,Screen.width*465.6f/480,Screen.height*281.25f/800),loadImages.exitprompt2);
		// Leaves for the selection scene; loading makes OnGUI cover the screen with a loading
		// image, and both end-screen flags are cleared.
		if(GUI.Button(new Rect(Screen.width*40f/480,Screen.height*480f/800,Screen.width*154.2f/480,Screen.height*81.25f/800),"",menuSkin.customStyles[42]))
		{
			exitprompt=false;
			loading=true;
			levelcomfail=true;
			levelcompletescript = false;
			levefailscript = false;
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChange = false;
			Application.LoadLevel ("selectionscene");
		}
		// Closing the prompt restores play state only when no end screen or pause menu is showing;
		// over those screens it just hides the prompt.
		if(GUI.Button(new Rect(Screen.width*285f/480,Screen.height*480f/800,Screen.width*154.2f/480,Screen.height*81.25f/800),"",menuSkin.customStyles[43]))
		{
			exitprompt=false;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			if(!levelcompletescript && !levefailscript && !pausescreen) {
			mainmenujay.musicseen1=0;
			startseen = true;
			pausescreen = false;
			levelcomfail=false;
			
			
			// A value of 0 shows sprite slot 11 alone at x -1.5; any other value places slots 11
			// and 12 at x -4.5 and 1.5. The pause menu's resume button uses the same layout.
			if(mainmenujay.singletouchdetection == 0) {
			spriteMan.sprites[11].hidden = false;
			spriteMan.sprites[11].client.transform.position = new Vector3(-1.5f, -4.3f, 0);
			}
			else {
				spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0);
				spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0);
				spriteMan.sprites[11].hidden = false;
				spriteMan.sprites[12].hidden = false;
			}
		}
		}
	}
	
	/// <summary>
	/// Sets menuSkin for the three buttons and resets GUI.skin to null at the end, so the labels
	/// OnGUI draws afterwards use the default skin's label style.
	/// </summary>
	private void pausescreenGUI()
	{
		GUI.skin = menuSkin;
		// The background height is the texture's pixel height over 1200, times the screen height.
		GUI.DrawTexture (new Rect (0,Screen.height*250f/800,Screen.width,Screen.height*(loadImages.backgroundpausescreen.height)/1200f),loadImages.backgroundpausescreen);
		if(GUI.Button(new Rect(Screen.width*82f/480,Screen.height*320f/800,Screen.width*300f/480,Screen.height*100f/800),"",menuSkin.customStyles[20])) {
			// Resume sets Time.timeScale to 1 and startseen to true, so on following calls OnGUI
			// shows the thumb prompt instead of this menu.
			Time.timeScale = 1f;
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			startseen = true;
			pausescreen = false;
			levelcomfail=false;
			Debug.Log("kim");
			if(mainmenujay .singletouchdetection ==0 ) { 
			spriteMan.sprites[11].hidden = false;
			spriteMan.sprites[11].client.transform.position = new Vector3(-1.5f, -4.3f, 0);
			}
			else {
				spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -4.3f, 0);
				spriteMan.sprites[12].client.transform.position = new Vector3(1.5f, -4.3f, 0);
				spriteMan.sprites[11].hidden = false;
				spriteMan.sprites[12].hidden = false;
			}
		}
		
		if(GUI.Button(new Rect(Screen.width*82f/480,Screen.height*420f/800,Screen.width*300f/480,Screen.height*100f/800),"",menuSkin.customStyles[21])) {
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			loading = true;
			// Restart loads the scene named "Line" and shows the loading overlay.
			Application.LoadLevel("Line");
			pausescreen = false;
		}
		
		if(GUI.Button(new Rect(Screen.width*82f/480,Screen.height*520f/800,Screen.width*300f/480,Screen.height*100f/800),"",menuSkin.customStyles[22])) {
			loading = true;
			mainmenujay.musicseen1 = 0;
			SoundController.SoundChangevalue = 4;
			SoundController.SoundChange = false;
			Application.LoadLevel ("selectionscene");
		}
	
		GUI.skin = null;
		
	}
	
	
	/// <summary>
	/// Can run several times per frame, once per GUI event, so every counter and MoveTowards step
	/// below advances per call rather than per frame.
	/// </summary>
	private void OnGUI()
	{
		
		if(exitprompt)
		{
			GUI.enabled=false;
		}
		
	
		if(!levelcompletescript && !levefailscript){
		
		
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height*100f/800),loadImages.scoreheader);
		
			// Slides placeyourthumbx toward 0 by at most 20 pixels per call; from 480 it arrives
			// after 24 calls. A singletouchdetection of 1 picks texture index 0, any other value
			// index 1.
			if(!startanimation && startseen) {
				placeyourthumbx = Mathf.MoveTowards (placeyourthumbx, 0, 20);
					if(mainmenujay.singletouchdetection != 1)
				GUI.DrawTexture(new Rect(placeyourthumbx,Screen.height*200f/800,Screen.width,Screen.height*(loadImages.placeyourthumbTexture[1].height)/800f),loadImages.placeyourthumbTexture[1]);
					else
				GUI.DrawTexture(new Rect(placeyourthumbx,Screen.height*200f/800,Screen.width,Screen.height*(loadImages.placeyourthumbTexture[0].height)/800f),loadImages.placeyourthumbTexture[0]);
			}
		
			// startseen wins over pausescreen: the pause menu is only drawn while startseen is
			// false.
			if(startseen) {
				
				if(mainmenujay.singletouchdetection != 1)
			GUI.DrawTexture (new Rect(Screen.width*90f/480,Screen.height*700f/800,Screen.width*(loadImages.center.width)/480f,Screen.height*(loadImages.center.height)/800f),loadImages.center);
				else {
					GUI.DrawTexture(new Rect(Screen.width*30f/480,Screen.height*700f/800,Screen.width*(loadImages.left.width)/480f,Screen.height*(loadImages.left.height)/800f),loadImages.left);
				  GUI.DrawTexture (new Rect(Screen.width*300f/480,Screen.height*700f/800,Screen.width*(loadImages.left.width)/480f,Screen.height*(loadImages.left.height)/800f),loadImages.right);
				}
			}
			else if(pausescreen) {
				
				pausescreenGUI();
			}
		  
			else {
				// On level 1 the objective banner shows for the first 200 calls of this branch,
				// sliding in on the same placeyourthumbx offset.
				if(currentobjectivecounter < 200 && Level ==1 ) {
					currentobjectivecounter++;
					placeyourthumbx = Mathf.MoveTowards (placeyourthumbx, 0, 20);
					GUI.DrawTexture(new Rect(placeyourthumbx,Screen.height*200f/800,Screen.width,Screen.height*(loadImages.currentobjectiveTexture.height)/1.5f/800),loadImages.currentobjectiveTexture);
				}
			}
			
		
			GUI.DrawTexture(new Rect(Screen.width*80f/480,Screen.height*75f/800,Screen.width/1.5f,Screen.height*25f/800),loadImages.meterbarbg);
			GUI.DrawTexture(meterbarrect,loadImages.meterbar);
		
			// The block icons take both width and height from the screen height, keeping their
			// shape on any aspect ratio, while their x positions scale with width, 120 units
			// apart.
			GUI.DrawTexture (new Rect (Screen.width*10f/480, Screen.height*100f/800, Screen.height*199f/1280, Screen.height*99f/1280), loadImages.yellowblock);
			GUI.DrawTexture (new Rect (Screen.width*130f/480, Screen.height*100f/800, Screen.height*199f/1280, Screen.height*99f/1280), loadImages.blueblock);
			GUI.DrawTexture (new Rect (Screen.width*250f/480, Screen.height*100f/800, Screen.height*199f/1280, Screen.height*99f/1280), loadImages.redblock);
			GUI.DrawTexture (new Rect (Screen.width*370f/480, Screen.height*100f/800, Screen.height*199f/1280, Screen.height*99f/1280), loadImages.greenblock);
			
			if(meterbarevent) {
				GUI.DrawTexture(new Rect(Screen.width*74f/480,Screen.height*67f/800,Screen.width/1.44f,Screen.height*44f/800),loadImages.barglow);
			}
		
			// During scoreanimation the counts use other fonts and slightly shifted positions for
			// 30 calls, then the counter resets and the normal style returns.
			if(!scoreanimation) {
				GUI.skin.label.font=myfont1;
				GUI.Label(new Rect(Screen.width*15/480,Screen.height*8f/800,Screen.width*50f/480,Screen.height*50f/800),combocount.ToString());
				GUI.skin.label.font=myfont;
				GUI.Label(new Rect(Screen.width*225f/480,Screen.height*8f/800,Screen.width*200f/480,Screen.height*200f/800),score.ToString());
			}
			else {
				scoreanimationcounter ++;
				GUI.skin.label.font=myfont3;
				GUI.Label(new Rect(Screen.width*13/480,Screen.height*6f/800,Screen.width*50f/480,Screen.height*50f/800),combocount.ToString());
				GUI.skin.label.font=myfont2;
				GUI.Label(new Rect(Screen.width*220f/480,Screen.height*5f/800,Screen.width*200f/480,Screen.height*200f/800),score.ToString());
				
				if(scoreanimationcounter >= 30 ) {
					scoreanimationcounter = 0;
					scoreanimation = false;
				}
			}
		
			GUI.skin.label.font = myfont4;
			GUI.Label(new Rect (Screen.width*25f/480,Screen.height*110f/800,Screen.width*40f/480,Screen.height*50f/800),yellowachivement.ToString());
			GUI.Label(new Rect (Screen.width*145f/480,Screen.height*110f/800,Screen.width*40f/480,Screen.height*50f/800),blueachivement.ToString());
			GUI.Label(new Rect (Screen.width*265f/480,Screen.height*110f/800,Screen.width*40f/480,Screen.height*50f/800),redachivement.ToString());
			GUI.Label(new Rect (Screen.width*385f/480,Screen.height*110f/800,Screen.width*40f/480,Screen.height*50f/800),greenachivement.ToString());
			
	
			if(allboltareonhold == 1) {
				GUI.DrawTexture (new Rect (updatex, Screen.height/2.5f, Screen.width,Screen.height*(loadImages.updating.height)/800f), loadImages.updating);	
			}
		
			// A value of 1 draws the full-screen overlay for 255 calls, then becomes 2, which this
			// code never draws again.
			if(freezscreencome == 1) {
				freezscreencomecounter ++;
				GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadImages.freezscreen);
				if(freezscreencomecounter >= 255) { 
					freezscreencome = 2;
					freezscreencomecounter = 0;
				}
			}
		}
		else if(levelcompletescript ) {
			// The WinAds latch limits the ad request to the first call of the completion screen
			// while the latch stays set; LooseAds does the same for the fail screen.
			if(!WinAds) {
				Debug.Log ("gameoverWin");
				engineobj.getFullAds("201");
				WinAds = true;
			}
			levelcomplete.OnGUI();
		}
		
		else if(levefailscript) {
			if(!LooseAds) {
				Debug.Log ("gameoverFail");
				engineobj.getFullAds("202");
				LooseAds = true;
			}
			levelfail.OnGUI();
		}
		
		
		// Drawn after the main branch so the prompt covers the display or end screen beneath it.
		if(exitprompt)
		{
			exitpromptgui();	
		}
		
		
		// Drawn last so the loading image covers everything, including the exit prompt.
		if(loading)
		{
			// lindex must be a valid index into loadImages.loadingimages.
			GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),loadImages.loadingimages[lindex]);
		}
	}
	
	
	/// <summary>
	/// Sets rows and makes Sprite.storeposition refer to the same storeposition3 array, then places
	/// sprites 0 to 2 at its x values with y -0.25 and z 1 and hides slots 3 and 4; the array needs
	/// at least three entries.
	/// </summary>
	private void call3rowsdata()
	{
		rows =3;
		Sprite.storeposition=storeposition3;
		spriteMan.sprites[0].client.transform.position=new Vector3(storeposition3[0],-0.25f,1);
		spriteMan.sprites[1].client.transform.position=new Vector3(storeposition3[1],-0.25f,1);
		spriteMan.sprites[2].client.transform.position=new Vector3(storeposition3[2],-0.25f,1);
		spriteMan.sprites[3].hidden = true;
		spriteMan.sprites[4].hidden = true;
		
	
	}
	
	/// <summary>
	/// Same as the three-row layout with four positions; slot 3 is shown again and slot 4 stays
	/// hidden.
	/// </summary>
	private void call4rowsdata()
	{
		rows =4;
		Sprite.storeposition=storeposition4;
		spriteMan.sprites[0].client.transform.position=new Vector3(storeposition4[0],-0.25f,1);
		spriteMan.sprites[1].client.transform.position=new Vector3(storeposition4[1],-0.25f,1);
		spriteMan.sprites[2].client.transform.position=new Vector3(storeposition4[2],-0.25f,1);
		spriteMan.sprites[3].client.transform.position=new Vector3(storeposition4[3],-0.25f,1);
			spriteMan.sprites[3].hidden = false;
		spriteMan.sprites[4].hidden=true;
		
	}
	
	/// <summary>
	/// Uses all five positions and shows slots 3 and 4.
	/// </summary>
	private void call5rowsdata()
	{
		rows =5;
		Sprite.storeposition=storeposition5;
		spriteMan.sprites[0].client.transform.position=new Vector3(storeposition5[0],-0.25f,1);
		spriteMan.sprites[1].client.transform.position=new Vector3(storeposition5[1],-0.25f,1);
		spriteMan.sprites[2].client.transform.position=new Vector3(storeposition5[2],-0.25f,1);
		spriteMan.sprites[3].client.transform.position=new Vector3(storeposition5[3],-0.25f,1);
		spriteMan.sprites[4].client.transform.position=new Vector3(storeposition5[4],-0.25f,1);
		spriteMan.sprites[4].hidden=false;
		spriteMan.sprites[3].hidden = false;
		
	}
	
	/// <summary>
	/// References are dropped and refreshlevel runs before Resources.UnloadUnusedAssets, which only
	/// frees assets nothing still references; the forced collection follows.
	/// </summary>
	private void OnDestroy()
	{
		
		engineobj.hideBannerAdmob ();
		create=null;
		refreshlevel();
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
	}
		
}
