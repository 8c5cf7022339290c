/*
 * Runs per-frame touch handling and piece recycling for the quickplay screen. starterseen tests
 * touches against the thumb1 and thumb2 colliders to start the start animation or reset it; every
 * reset puts the rotation fields back to their menu angles. touchbolt keeps one
 * NewBehaviourScript1 tracker per fingerId and pauses the game after a run of frames with no
 * touch. updatedata respawns pieces that have come back to the top and steps the two fade
 * animations. All state is shared through quickplay fields and sprite slots: 11 and 12 hold the
 * thumb markers, 5 follows some special pieces, and 13 and 14 receive the fades.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class quickplay : MonoBehaviour
{
	/// <summary>
	/// Picks one of three paths from touchCount and mainmenujay.singletouchdetection. The two-thumb
	/// check runs with at least two touches when the mode is not 0. The single-thumb check runs
	/// with any touch when the mode is not 1. Every other case takes the reset at the end,
	/// including mode 1 with a single touch.
	/// </summary>
	private void starterseen()
	{
        RaycastHit hit;

		if (Input.touchCount>1 && mainmenujay.singletouchdetection!=0)
        {
            Ray ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
            Ray ray1 = Camera.main.ScreenPointToRay(Input.GetTouch(1).position);
			
            // This reads startanimation as left by earlier frames, so the markers only begin to
            // follow the fingers on the frame after both thumbs are found.
            if (startanimation == true)
            {
                spriteMan.sprites[11].client.transform.position = new Vector3(ray.origin.x, ray.origin.y, 0);
                spriteMan.sprites[12].client.transform.position = new Vector3(ray1.origin.x, ray1.origin.y, 0);
            }
			
			// If either ray misses every collider within 100 units, nothing changes this frame:
			// there is no start and no reset.
			if (Physics.Raycast(ray, out hit, 100)){
				RaycastHit hit1;
				
				if (Physics.Raycast(ray1, out hit1, 100)){

					// Either finger may be on either marker. A hit on any other collider,
					// including both fingers on the same tag, takes the reset branch.
					if ((hit.collider.tag.Equals("thumb1") && hit1.collider.tag.Equals("thumb2")) || (hit.collider.tag.Equals("thumb2") && hit1.collider.tag.Equals("thumb1"))) {
                        startanimation = true;
                        // Moves placeyourthumbx a full screen width to the left; on a
                        // 1080-pixel-wide screen it becomes -1080.
                        placeyourthumbx = -Screen.width;
					
					}
					else
					{
                        xrot = 90f; // menu
                        yrot = 180f;

                        xrotTarget = -90f; // game
                        yrotTarget = 0;
                        // rot is rebuilt from the reset angles, so after every reset in this file
                        // it equals Quaternion.Euler(90, 180, 0).
                        rot = Quaternion.Euler(xrot, yrot, 0);

						icount = 0;
                        startanimation = false;
						spriteMan.sprites[11].client.transform.position=new Vector3(-4.5f,-4.3f,0);
						spriteMan.sprites[12].client.transform.position=new Vector3(1.5f,-4.3f,0);
						
					}
					
				}

			}
			
		}
		else if (Input.touchCount>0 && mainmenujay.singletouchdetection!=1)
        {
			// Both rays start as default so they can be read below even when the branch that would
			// set them did not run.
			Ray ray = default(Ray);
			Ray ray1 = default(Ray);
			
			if (Input.touchCount>1){
				
				ray1 = Camera.main.ScreenPointToRay(Input.GetTouch(1).position);
                ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				
				// Both touches are tested against thumb1 only. If both hit it, the second test
				// runs last and whichtouch ends as 1.
				if (Physics.Raycast(ray, out hit, 100)){
					
					if (hit.collider.tag.Equals("thumb1")) {
						startanimation=true;
						placeyourthumbx=-Screen.width;
						whichtouch=0;
					}

				}
				if (Physics.Raycast(ray1, out hit, 100)){
					
					if (hit.collider.tag.Equals("thumb1")) {
						startanimation=true;
						placeyourthumbx=-Screen.width;
						whichtouch=1;
					}
					
				}
				
				// whichtouch stays 3 unless a touch has hit thumb1, so 3 acts as the "no marker
				// touched" value. Nothing sets it back to 3, so once either touch has hit thumb1
				// this reset no longer runs.
				if (whichtouch==3)
				{
                    xrotTarget = -90f; // game
                    xrot = 90f; // menu
                    yrot = 180f;
                    yrotTarget = 0;
                    rot = Quaternion.Euler(xrot, yrot, 0);

					icount = 0;
					
					startanimation = false;
					
					spriteMan.sprites[11].client.transform.position=new Vector3(-4.5f,-4.3f,0);
				}
				
			}
			
			else if (Input.touchCount<=1)
			{   
			
				// touchCount is exactly 1 here, because the outer test already needs at least one
				// touch.
				ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
				if (Physics.Raycast(ray, out hit, 100)){
					
					if (hit.collider.tag.Equals("thumb1")) {
						startanimation=true;
						placeyourthumbx=-Screen.width;
						whichtouch=0;
					}
					
					else
					{
                        xrotTarget = -90f; // game
                        xrot = 90f; // menu
                        yrot = 180f;
                        yrotTarget = 0;
                        rot = Quaternion.Euler(xrot, yrot, 0);

						icount = 0;
						startanimation = false;
						
						spriteMan.sprites[11].client.transform.position=new Vector3(-4.5f,-4.3f,0);
					}
					
				}
				
			}
			
			if (startanimation==true)
			{
				// The marker follows whichever touch is holding thumb1. ray1 is only set when this
				// frame had two touches, so a single touch is always followed through ray.
				if (whichtouch==0 || Input.touchCount==1)
					spriteMan.sprites[11].client.transform.position=new Vector3(ray.origin.x,ray.origin.y,0);
				else
					spriteMan.sprites[11].client.transform.position=new Vector3(ray1.origin.x,ray1.origin.y,0);
			}
        }
        // else there are no touches
		else
		{

            // Parks startingpoint[0] through [3], so the array needs at least four entries.
            for (byte i = 0; i < 4; i++)
            {
                startingpoint[i].transform.position = new Vector3(-1, 15, -1);
            }

            xrotTarget = -90f;  // game
            xrot = 90f;       // menu
            yrot = 180f;

            yrotTarget = 0;

            rot = Quaternion.Euler(xrot, yrot, 0);
			
			icount = 0;
			// Mode 0 puts its single marker back in the centre. Any other mode puts both markers
			// back at their two-thumb positions.
			if (mainmenujay.singletouchdetection!=0)
			{
				
				spriteMan.sprites[11].client.transform.position=new Vector3(-4.5f,-4.3f,0);
				spriteMan.sprites[12].client.transform.position=new Vector3(1.5f,-4.3f,0);
			}
			
			else
			{
				spriteMan.sprites[11].client.transform.position=new Vector3(-1.5f,-4.3f,0);
			}
			startanimation = false;
		}
		
	}
	
	/// <summary>
	/// Runs once per frame. Every tracker is cleaned first. Trackers for this frame's touches are
	/// then updated or created, and any tracker that no touch kept alive is ended.
	/// </summary>
	void touchbolt()
    {
        foreach (NewBehaviourScript1 tracker in trackers)
        {
            tracker.Clean();
        }

        // For all touches, find the tracker responsible, creating a new tracker if necessary
        foreach (Touch touch in Input.touches)
        {
            // Touches are matched to trackers by fingerId. An id with no live tracker gets a new
            // one from BeginTracking.
            NewBehaviourScript1 tracker = (NewBehaviourScript1)trackerLookup[touch.fingerId];
            if (tracker != null)
            {
                tracker.Update(touch);
            }
            else
            {
                tracker = BeginTracking(touch);
            }
        }
		
        // Dead trackers are gathered first and ended in a second loop, because EndTracking removes
        // from trackers, and that list cannot change while the loop above walks it.
        ArrayList deadTrackers = new ArrayList();
        foreach (NewBehaviourScript1 tracker in trackers)
        {
            // A tracker survives only if isDirty is true after this frame's updates, which run
            // after Clean.
            if (!tracker.isDirty)
                deadTrackers.Add(tracker);
        }
        foreach (NewBehaviourScript1 tracker in deadTrackers)
        {
            EndTracking(tracker);
        }

        if (Input.touchCount ==0)
        {
            // Every frame with no touch counts up; the pause fires once pausescreencounter goes
            // past 10. Any touch resets the counter to 0.
            pausescreencounter++;
            // With one call per frame, the pause fires on the 11th touchless frame in a row.
            if (pausescreencounter > 10)
            {
                mainmenujay.musicseen1 = 0;
                stopcollision = true; 
                bolt1.levelcomfail = true;
                SoundController.SoundChange = false;
                // A timeScale of 0 makes Time.deltaTime 0, so the fade steps in this file also
                // freeze while the game is paused.
                Time.timeScale = 0;

                                        xrot = 90f; // menu
                                        yrot = 180f;

                                        xrotTarget = -90f; // game
                                        yrotTarget = 0;
                                        rot = Quaternion.Euler(xrot, yrot, 0);
                                        icount = 0;
                                        alpha = 0.686f;

                spriteMan3.sprites[11].hidden = true;
                spriteMan3.sprites[12].hidden = true;

                // Clearing the counter means another pause needs a fresh run of 11 touchless
                // frames.
                pausescreencounter = 0;
                pausescreen = true;
            }
           
        }
        else
        {
            pausescreencounter = 0;
        }
    }
	
    /// <summary>
    /// Registers the tracker in both the list and the fingerId lookup. The two must stay in step,
    /// because touchbolt reads the lookup but ends trackers from the list.
    /// </summary>
    NewBehaviourScript1 BeginTracking(Touch touch)
    {
        NewBehaviourScript1 tracker = new NewBehaviourScript1(touch);
        trackers.Add(tracker);
        trackerLookup[touch.fingerId] = tracker;
        return tracker;
    }

    void EndTracking(NewBehaviourScript1 tracker)
    {
        tracker.End();
        trackers.Remove(tracker);
        // The lookup entry is set to null rather than removed; the lookup in touchbolt returns
        // null for it either way, so a reused fingerId gets a new tracker.
        trackerLookup[tracker.fingerId] = null;
    }
	
	/// <summary>
	/// Respawns the pieces in sprite slots 6 to rows+5 that are back at the top (y1 ≥ 9.2).
	/// managewaveboolean is cleared for the pass and set again after it, so it cannot start twice.
	/// </summary>
	void updatedata()
	{
		
    if (managewaveboolean==true){
	
	managewaveboolean=false;
		for (byte i=6; i<rows+6; i++)
		{
			// A y1 of 9.2 or more marks a piece for recycling. The scan covers slots 6 to rows+5,
			// so rows 4 gives slots 6 to 9.
			if (spriteMan.sprites[i].y1>=9.2f)
			{
				// While boltonhold is set, pieces at the top are only held; they get no new color,
				// speed or position.
				if (boltonhold==true){
					spriteMan.sprites[i].hold=true;
				}
				else{
						// Special pieces are tried in a fixed order: powerup (13), then enemy
						// (15), then high voltage (14). Each flag is cleared when used, so each
						// gives at most one piece per pass. A later slot in the same pass can
						// still take the next flag that is set.
						if (powerupsshouldcome==true){
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].colorvalue=13;
							spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)]+0.2f;
							spriteMan.sprites[i].findfreeposition(rows);
							powerupsshouldcome=false;
							mainmenujay.musicseen1=11;
							SoundController.SoundChange=false;
						}
						
						else if (enemyshouldcome==true){
							
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].colorvalue=15;
							spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)]+0.2f;
							spriteMan.sprites[i].findfreeposition(rows);
							
							// Slot 5 moves to the new piece's x1 and is shown. Its y keeps its
							// current value.
							spriteMan.sprites[5].x1=spriteMan.sprites[i].x1;
							spriteMan.sprites[5].client.transform.position=new Vector3(spriteMan.sprites[5].x1,spriteMan.sprites[5].client.transform.position.y,0);
							spriteMan.sprites[5].hidden=false;
							
							enemyshouldcome=false;
							mainmenujay.musicseen1=12;
							SoundController.SoundChange=false;
						}
						
						else if (highvoltageshouldcome==true){
							
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].colorvalue=14;
							spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)]+0.2f;
							spriteMan.sprites[i].findfreeposition(rows);
							
							spriteMan.sprites[5].x1=spriteMan.sprites[i].x1;
							spriteMan.sprites[5].client.transform.position=new Vector3(spriteMan.sprites[5].x1,spriteMan.sprites[5].client.transform.position.y,0);
							spriteMan.sprites[5].hidden=false;
							
							highvoltageshouldcome=false;
							mainmenujay.musicseen1=13;
							SoundController.SoundChange=false;
						}

						else if (megatouch==false){
							// Normal pieces take their color from colorindexvalue by slot offset,
							// so that array needs at least rows entries. In mega mode every
							// recycled piece gets color1 instead.
							spriteMan.sprites[i].colorvalue=colorindexvalue[i-6];
						}
						else{
							spriteMan.sprites[i].colorvalue=color1;
							spriteMan.sprites[i].megavalue=true;

						}
						
						
				
						// Speed bonus by score: below 3000 none, up to 10000 +0.1, up to 20000
						// +0.2, above +0.3. Once the +0.3 tier is reached, round stops any
						// further speed changes. Special pieces (13 to 15) keep their own +0.2.
						if (round==false && spriteMan.sprites[i].colorvalue<13){
							// At the boundaries, a score of exactly 10000 still gets +0.1 and
							// exactly 20000 gets +0.2; only 20001 and above reach +0.3. Once round
							// is set, normal pieces keep the velocity they already had.
							if (score<3000){						
								spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)];
							}
							else if (score>=3000 && score<=10000)
							{
								spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)]+0.1f;
							}
							else if (score>10000 && score<=20000)
							{
								spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)]+0.2f;
							}
							else if (score>20000)
							{
								spriteMan.sprites[i].velocity=speed[Random.Range(0,speed.Length)]+0.3f;
								round=true;
							}
						}
						
						// Colors 0, 1, 2 and 4 become 5, 6, 7 and 9 at size 3.8 when their double
						// flag is set, or stay at size 2.8 otherwise. Both cases call
						// findfreeposition. Colors not listed here get no new size or position in
						// this chain. Doubled pieces keep the velocity picked above.
						if (spriteMan.sprites[i].colorvalue==0 && doublecolor1value==true)
						{
						    Debug.Log("0");
							spriteMan.sprites[i].colorvalue=5;
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].findfreeposition(rows);
						}
						else if (spriteMan.sprites[i].colorvalue==0 && doublecolor1value==false)
						{
							spriteMan.sprites[i].SetSizeXY(2.8f,2.8f);
							spriteMan.sprites[i].findfreeposition(rows);
						}
						
						else if (spriteMan.sprites[i].colorvalue==1 && doublecolor2value==true)
						{
						    Debug.Log("1");
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].colorvalue=6;
							spriteMan.sprites[i].findfreeposition(rows);
						}
						else if (spriteMan.sprites[i].colorvalue==1 && doublecolor2value==false)
						{
							spriteMan.sprites[i].SetSizeXY(2.8f,2.8f);
							Debug.Log("1");
							spriteMan.sprites[i].findfreeposition(rows);
						}
						
						else if (spriteMan.sprites[i].colorvalue==2 && doublecolor3value==true)
						{
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].colorvalue=7;
							spriteMan.sprites[i].findfreeposition(rows);
						}
						else if (spriteMan.sprites[i].colorvalue==2 && doublecolor3value==false)
						{
							spriteMan.sprites[i].SetSizeXY(2.8f,2.8f);
							spriteMan.sprites[i].findfreeposition(rows);
						}
						
						else if (spriteMan.sprites[i].colorvalue==4 && doublecolor5value==true)
						{
							spriteMan.sprites[i].SetSizeXY(3.8f,3.8f);
							spriteMan.sprites[i].colorvalue=9;
							spriteMan.sprites[i].findfreeposition(rows);
						}
						else if (spriteMan.sprites[i].colorvalue==4 && doublecolor5value==false)
						{
							spriteMan.sprites[i].SetSizeXY(2.8f,2.8f);
							spriteMan.sprites[i].findfreeposition(rows);
						}
						
				}
			}
		}
		managewaveboolean=true;
    }
    // Each fade applies its color before stepping it, so the sprite shows the alpha from the
    // previous step.
    if (alphavalue != 1)
    {
        spriteMan.sprites[13].SetColor(c);
        coloranimation();
    }
    if (alphavalue1 != 1)
    {
        // meterbarevent sends the second fade to slot 13 instead of 14; coloranimation1 clears it
        // when that fade ends.
        if (meterbarevent == false)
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
	/// Runs a fade cycle driven by alphavalue and alphacounter. While alphavalue is 0, alpha rises
	/// at 2.5 per second, going from 0 to 1 in 0.4 s. It then holds at 1 while alphacounter counts
	/// 61 calls, and after that falls back to 0. At the end alphavalue becomes 1, which stops
	/// updatedata from calling it, and combocountcomplete1 is cleared.
	/// </summary>
	void coloranimation()
	{
		if (alphavalue==0 && alphacounter<=60)
		{
			// MoveTowards stops exactly on its target, so this exact comparison with 1 is
			// eventually reached.
			if (c.a.Equals(1f)==false)
			{
				c.a = Mathf.MoveTowards(c.a,1f, 2.5f*Time.deltaTime);
				
			}
			else{
					alphavalue=0;
					alphacounter++;
			}

		}
		
		// On the call that takes alphacounter to 61, this block starts the fade-out straight away.
		if (alphacounter>60)
			{
				if (c.a.Equals(0f)==false)
				{
					c.a = Mathf.MoveTowards(c.a,0f, 2.5f*Time.deltaTime);
				}
				else
				{
					alphacounter=0;
					alphavalue=1;
					combocountcomplete1=0;
				}
			}
	}
	
	/// <summary>
	/// Same cycle as coloranimation but faster. Alpha rises at 10.5 per second (about 0.1 s), holds
	/// for 16 calls, then falls at 7.5 per second (about 0.13 s). Its end also clears
	/// meterbarevent, which sends the next fade back to slot 14.
	/// </summary>
	void coloranimation1()
	{
		if (alphavalue1==0 && alphacounter1<=15)
		{
			if (c1.a.Equals(1f)==false)
			{
				c1.a = Mathf.MoveTowards(c1.a,1f, 10.5f*Time.deltaTime);
			}
			else{
					alphavalue1=0;
					alphacounter1++;
			}

		}
		
		if (alphacounter1>15)
        {
            if (c1.a.Equals(0f) == false)
            {
                c1.a = Mathf.MoveTowards(c1.a, 0f, 7.5f * Time.deltaTime);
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
}
