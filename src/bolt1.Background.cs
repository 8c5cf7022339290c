/*
 * Slides background ball sprites back and forth along x and builds a four-plane countdown. Each
 * frame, bgBallsDrawing first calls bgBallsAnimation, then copies xBalls and yBalls into the
 * BgspriteManager sprite positions at depth 50. bgBallsAnimation steps chosen xBalls entries with
 * Mathf.MoveTowards in groups, and each group has an integer direction flag that flips when the
 * group's lead ball crosses a threshold. The first group counts its rightward frames in counter
 * and uses that count to start groups 2 to 7 one after another. An optional combo burst moves
 * every animated ball through three fast swings and then switches itself off.
 */
using UnityEngine;

public partial class bolt1 : MonoBehaviour {
	
	/// <summary>
	/// Must run once per frame because each step is scaled by Time.deltaTime. Only the lead ball of
	/// each group is tested. The other balls in the group get the same step, so they keep their
	/// offsets from the leader until they reach a target of their own. The turn thresholds sit
	/// inside the targets, so a leader reverses before it arrives.
	/// </summary>
	private void bgBallsAnimation()
	{
		// Flag 0 means group 1 moves right. Lead ball xBalls[0] swings between -4 and -3.4, and
		// its targets -3 and -5 are never reached. With a step of 1/60 (xSpeed 0.5, deltaTime
		// 1/30), each 0.6-unit leg takes 36 frames.
		if(isForward_1==0)
		{
			xBalls[0] = Mathf.MoveTowards(xBalls[0], -3f, xSpeed * Time.deltaTime);
			xBalls[13]= Mathf.MoveTowards(xBalls[13], -2.3f, xSpeed * Time.deltaTime);
			xBalls[29]= Mathf.MoveTowards(xBalls[29], 0f, xSpeed * Time.deltaTime);
			xBalls[32]= Mathf.MoveTowards(xBalls[32], 1f, xSpeed * Time.deltaTime);
			xBalls[52]= Mathf.MoveTowards(xBalls[52], 2.6f, xSpeed * Time.deltaTime);
			xBalls[23]= Mathf.MoveTowards(xBalls[23], -2.5f, xSpeed * Time.deltaTime);
			// Counts only rightward frames of group 1 and is never reset here. Each exact value
			// 20, 40 … 120 is therefore hit once, and each of groups 2 to 7 is released once. At
			// 36 frames per leg, 20 falls in the first rightward leg, 40 in the second and 120 in
			// the fourth.
			counter++;
			if(counter==20)isForward_2=0;
			else if(counter==40)isForward_3=0;
			else if(counter==60)isForward_4=0;
			else if(counter==80)isForward_5=0;
			else if(counter==100)isForward_6=0;
			else if(counter==120)isForward_7=0;
			// Turns at -3.4, 0.4 short of the -3 target. The followers have moved exactly as far
			// as the leader.
			if(xBalls[0]>=-3.4f) isForward_1 = 1;
		}
		else
		{
			xBalls[0] = Mathf.MoveTowards(xBalls[0], -5f, xSpeed * Time.deltaTime);
			xBalls[13]= Mathf.MoveTowards(xBalls[13], -6.3f, xSpeed * Time.deltaTime);
			xBalls[29]= Mathf.MoveTowards(xBalls[29], -4f, xSpeed * Time.deltaTime);
			xBalls[32]= Mathf.MoveTowards(xBalls[32], -3f, xSpeed * Time.deltaTime);
			xBalls[52]= Mathf.MoveTowards(xBalls[52], -2.6f, xSpeed * Time.deltaTime);
			xBalls[23]= Mathf.MoveTowards(xBalls[23], -6.5f, xSpeed * Time.deltaTime);
			// Turns at -4 rather than at the -5 target, which keeps the swing to 0.6 units.
			if(xBalls[0] <= -4f)isForward_1 = 0;
		}
		// Group 8 uses flag 0 for rightward movement, and its leader xBalls[9] swings between
		// about -6.4 and -5.5. xBalls[1] has targets only 0.4 apart (-3.7 and -3.3), so it reaches
		// each end early and rests there while the leader finishes its leg.
		if(isForward_8==0)
		{
			xBalls[9] = Mathf.MoveTowards(xBalls[9], -3.4f, xSpeed * Time.deltaTime);
			xBalls[1] = Mathf.MoveTowards(xBalls[1], -3.3f, xSpeed * Time.deltaTime);
			xBalls[4] = Mathf.MoveTowards(xBalls[4], -2.3f, xSpeed * Time.deltaTime);
			xBalls[12]= Mathf.MoveTowards(xBalls[12], -2.3f, xSpeed * Time.deltaTime);
			xBalls[28]= Mathf.MoveTowards(xBalls[28], -0.6f, xSpeed * Time.deltaTime);
			// The literal is a double, but the float is only widened for the compare, so the turn
			// still happens at -5.5.
			if(xBalls[9] >= -5.5)isForward_8 = 1;
		}
		else
		{
			xBalls[9] = Mathf.MoveTowards(xBalls[9], -7.4f, xSpeed * Time.deltaTime);
			xBalls[1] = Mathf.MoveTowards(xBalls[1], -3.7f, xSpeed * Time.deltaTime);
			xBalls[4] = Mathf.MoveTowards(xBalls[4], -6.3f, xSpeed * Time.deltaTime);
			xBalls[12]= Mathf.MoveTowards(xBalls[12], -6.3f, xSpeed * Time.deltaTime);
			xBalls[28]= Mathf.MoveTowards(xBalls[28], -4.6f, xSpeed * Time.deltaTime);
			if(xBalls[9] <= -6.4)isForward_8 = 0;
		}
		// The sense is inverted here: flag 1 means leftward. Leader xBalls[36] swings between -1.5
		// and -0.7.
		if(isForward_9 == 1)
		{
			xBalls[36] = Mathf.MoveTowards(xBalls[36], -2.6f, xSpeed * Time.deltaTime);
			xBalls[2] = Mathf.MoveTowards(xBalls[2], -1.8f, xSpeed * Time.deltaTime);
			xBalls[3] = Mathf.MoveTowards(xBalls[3], -1.5f, xSpeed * Time.deltaTime);
			xBalls[62]= Mathf.MoveTowards(xBalls[62], 2.6f, xSpeed * Time.deltaTime);
			xBalls[63]= Mathf.MoveTowards(xBalls[63], 2.9f, xSpeed * Time.deltaTime);
			xBalls[64]= Mathf.MoveTowards(xBalls[64], 3.6f, xSpeed * Time.deltaTime);
			xBalls[40]= Mathf.MoveTowards(xBalls[40], 1.5f, xSpeed * Time.deltaTime);
			if(xBalls[36] <= -1.5f)isForward_9 = 0;
		}
		else
		{
			xBalls[36] = Mathf.MoveTowards(xBalls[36], 0.6f, xSpeed * Time.deltaTime);
			xBalls[2] = Mathf.MoveTowards(xBalls[2], -4.8f, xSpeed * Time.deltaTime);
			xBalls[3] = Mathf.MoveTowards(xBalls[3], -5.5f, xSpeed * Time.deltaTime);
			xBalls[62]= Mathf.MoveTowards(xBalls[62], -1.4f, xSpeed * Time.deltaTime);
			xBalls[63]= Mathf.MoveTowards(xBalls[63], -1.1f, xSpeed * Time.deltaTime);
			xBalls[64]= Mathf.MoveTowards(xBalls[64], -1.6f, xSpeed * Time.deltaTime);
			xBalls[40]= Mathf.MoveTowards(xBalls[40], -3.5f, xSpeed * Time.deltaTime);
			if(xBalls[36] >= -0.7f)isForward_9 = 1;
		}
		// Single-ball group: xBalls[30] swings between -3 and -1, with targets 1.3 and -3.3.
		if(isForward_10 == 0)
		{
			xBalls[30] = Mathf.MoveTowards(xBalls[30], 1.3f, xSpeed * Time.deltaTime);
			if(xBalls[30] >= -1f)isForward_10 = 1;
		}
		else
		{
			xBalls[30] = Mathf.MoveTowards(xBalls[30], -3.3f, xSpeed * Time.deltaTime);
			if(xBalls[30]<=-3f)isForward_10 = 0;
		}
		// Inverted sense again: flag 1 moves xBalls[31] left. It swings between -3.4 and -1.7.
		if(isForward_11 == 1)
		{
			xBalls[31] = Mathf.MoveTowards(xBalls[31], -3.7f, xSpeed * Time.deltaTime);
			if(xBalls[31] <= -3.4f)isForward_11 = 0;
		}
		else
		{
			xBalls[31] = Mathf.MoveTowards(xBalls[31], 2.7f, xSpeed * Time.deltaTime);
			if(xBalls[31] >= -1.7f)isForward_11 = 1;
		}
		// Groups 2 to 7 move one ball each. They use else-if on 0 and 1, so a flag holding any
		// other value leaves that ball still until counter sets the flag to 0. Each turns near
		// -0.6 going right and one unit short of its left endpoint, at its starting x, going left.
		if(isForward_2==0)
		{
			xBalls[44] = Mathf.MoveTowards(xBalls[44], 1.5f, xSpeed * Time.deltaTime);
			if(xBalls[44] >= -0.6f)isForward_2=1;
		}
		else if(isForward_2 == 1)
		{
			xBalls[44] = Mathf.MoveTowards(xBalls[44], -3.5f, xSpeed * Time.deltaTime);
			if(xBalls[44] <= -2.5f)isForward_2=0;
		}
		if(isForward_3==0)
		{
			xBalls[45] = Mathf.MoveTowards(xBalls[45], 1.8f, xSpeed * Time.deltaTime);
			if(xBalls[45] >= -0.6f)isForward_3=1;
		}
		else if(isForward_3 == 1)
		{
			xBalls[45] = Mathf.MoveTowards(xBalls[45], -3.8f, xSpeed * Time.deltaTime);
			if(xBalls[45] <= -2.8f)isForward_3=0;
		}
		if(isForward_4==0)
		{
			xBalls[46] = Mathf.MoveTowards(xBalls[46], 1.9f, xSpeed * Time.deltaTime);
			if(xBalls[46] >= -0.6f)isForward_4=1;
		}
		else if(isForward_4 == 1)
		{
			xBalls[46] = Mathf.MoveTowards(xBalls[46], -3.9f, xSpeed * Time.deltaTime);
			if(xBalls[46] <= -2.9f)isForward_4=0;
		}
		if(isForward_5==0)
		{
			xBalls[47] = Mathf.MoveTowards(xBalls[47], 1.9f, xSpeed * Time.deltaTime);
			if(xBalls[47] >= -0.6f)isForward_5=1;
		}
		else if(isForward_5 == 1)
		{
			xBalls[47] = Mathf.MoveTowards(xBalls[47], -3.9f, xSpeed * Time.deltaTime);
			if(xBalls[47] <= -2.9f)isForward_5=0;
		}
		if(isForward_6==0)
		{
			xBalls[48] = Mathf.MoveTowards(xBalls[48], 1.85f, xSpeed * Time.deltaTime);
			if(xBalls[48] >= -0.6f)isForward_6=1;
		}
		else if(isForward_6 == 1)
		{
			xBalls[48] = Mathf.MoveTowards(xBalls[48], -3.85f, xSpeed * Time.deltaTime);
			if(xBalls[48] <= -2.85f)isForward_6=0;
		}
		if(isForward_7==0)
		{
			xBalls[49] = Mathf.MoveTowards(xBalls[49], 1.7f, xSpeed * Time.deltaTime);
			if(xBalls[49] >= -0.5f)isForward_7=1;
		}
		else if(isForward_7 == 1)
		{
			xBalls[49] = Mathf.MoveTowards(xBalls[49], -3.7f, xSpeed * Time.deltaTime);
			if(xBalls[49] <= -2.7f)isForward_7=0;
		}
		// The combo burst runs after the normal moves in the same frame. A ball therefore moves up
		// to (xSpeed + xComboSpeed) * deltaTime per frame. For example, with xSpeed 0.5, xComboSpeed
		// 10 and deltaTime 1/30, a ball can move up to 0.35 units in one frame.
		if(isCombo==1)
		{
			// comboCounter counts completed right-and-back swings. Once it reaches 3, the next
			// frame takes the else branch instead of moving anything.
			if(comboCounter<3)
			{
				// isComboForward 0 means rightward. Every ball here uses the same two targets as
				// its normal group, so the burst only speeds balls along their usual paths. The
				// burst does not touch the group flags. A ball pushed past its group's threshold
				// is turned by that group's own test on the next frame.
				if(isComboForward==0)
				{
					xBalls[0] = Mathf.MoveTowards(xBalls[0], -3f, xComboSpeed * Time.deltaTime);
					xBalls[1] = Mathf.MoveTowards(xBalls[1], -3.3f, xComboSpeed * Time.deltaTime);
					xBalls[2] = Mathf.MoveTowards(xBalls[2], -1.8f, xComboSpeed * Time.deltaTime);
					xBalls[3] = Mathf.MoveTowards(xBalls[3], -1.5f, xComboSpeed * Time.deltaTime);
					xBalls[4] = Mathf.MoveTowards(xBalls[4], -2.3f, xComboSpeed * Time.deltaTime);
					xBalls[9] = Mathf.MoveTowards(xBalls[9], -3.4f, xComboSpeed * Time.deltaTime);
					xBalls[12] = Mathf.MoveTowards(xBalls[12], -2.3f, xComboSpeed * Time.deltaTime);
					xBalls[13] = Mathf.MoveTowards(xBalls[13], -2.3f, xComboSpeed * Time.deltaTime);
					xBalls[23] = Mathf.MoveTowards(xBalls[23], -2.5f, xComboSpeed * Time.deltaTime);
					xBalls[28] = Mathf.MoveTowards(xBalls[28], -0.6f, xComboSpeed * Time.deltaTime);
					xBalls[29] = Mathf.MoveTowards(xBalls[29], 0f, xComboSpeed * Time.deltaTime);
					xBalls[30] = Mathf.MoveTowards(xBalls[30], 1.3f, xComboSpeed * Time.deltaTime);
					xBalls[31] = Mathf.MoveTowards(xBalls[31], 2.7f, xComboSpeed * Time.deltaTime);
					xBalls[32] = Mathf.MoveTowards(xBalls[32], 1f, xComboSpeed * Time.deltaTime);
					xBalls[36] = Mathf.MoveTowards(xBalls[36], 0.6f, xComboSpeed * Time.deltaTime);
					xBalls[40] = Mathf.MoveTowards(xBalls[40], 1.5f, xComboSpeed * Time.deltaTime);
					xBalls[44] = Mathf.MoveTowards(xBalls[44], 1.5f, xComboSpeed * Time.deltaTime);
					xBalls[45] = Mathf.MoveTowards(xBalls[45], 1.8f, xComboSpeed * Time.deltaTime);
					xBalls[46] = Mathf.MoveTowards(xBalls[46], 1.9f, xComboSpeed * Time.deltaTime);
					xBalls[47] = Mathf.MoveTowards(xBalls[47], 1.9f, xComboSpeed * Time.deltaTime);
					xBalls[48] = Mathf.MoveTowards(xBalls[48], 1.85f, xComboSpeed * Time.deltaTime);
					xBalls[49] = Mathf.MoveTowards(xBalls[49], 1.7f, xComboSpeed * Time.deltaTime);
					xBalls[52] = Mathf.MoveTowards(xBalls[52], 2.6f, xComboSpeed * Time.deltaTime);
					xBalls[62] = Mathf.MoveTowards(xBalls[62], 2.6f, xComboSpeed * Time.deltaTime);
					xBalls[63] = Mathf.MoveTowards(xBalls[63], 2.9f, xComboSpeed * Time.deltaTime);
					xBalls[64] = Mathf.MoveTowards(xBalls[64], 3.6f, xComboSpeed * Time.deltaTime);
					// xBalls[1] alone decides the combo turns, using the same -3.4 threshold in
					// both directions. For example, with xComboSpeed * deltaTime = 0.2, the ball
					// goes from -3.7 to -3.5 and then to -3.3, and it turns after 2 frames. One
					// step left brings it to -3.5, which ends the swing. Each swing therefore
					// lasts only a few frames.
					if(xBalls[1] >= -3.4f) isComboForward = 1;
				}
				else
				{
					xBalls[0] = Mathf.MoveTowards(xBalls[0], -5f, xComboSpeed * Time.deltaTime);
					xBalls[1] = Mathf.MoveTowards(xBalls[1], -3.7f, xComboSpeed * Time.deltaTime);
					xBalls[2] = Mathf.MoveTowards(xBalls[2], -4.8f, xComboSpeed * Time.deltaTime);
					xBalls[3] = Mathf.MoveTowards(xBalls[3], -5.5f, xComboSpeed * Time.deltaTime);
					xBalls[4] = Mathf.MoveTowards(xBalls[4], -6.3f, xComboSpeed * Time.deltaTime);
					xBalls[9] = Mathf.MoveTowards(xBalls[9], -7.4f, xComboSpeed * Time.deltaTime);
					xBalls[12] = Mathf.MoveTowards(xBalls[12], -6.3f, xComboSpeed * Time.deltaTime);
					xBalls[13] = Mathf.MoveTowards(xBalls[13], -6.3f, xComboSpeed * Time.deltaTime);
					xBalls[23] = Mathf.MoveTowards(xBalls[23], -6.5f, xComboSpeed * Time.deltaTime);
					xBalls[28] = Mathf.MoveTowards(xBalls[28], -4.6f, xComboSpeed * Time.deltaTime);
					xBalls[29] = Mathf.MoveTowards(xBalls[29], -4f, xComboSpeed * Time.deltaTime);
					xBalls[30] = Mathf.MoveTowards(xBalls[30], -3.3f, xComboSpeed * Time.deltaTime);
					xBalls[31] = Mathf.MoveTowards(xBalls[31], -3.7f, xComboSpeed * Time.deltaTime);
					xBalls[32] = Mathf.MoveTowards(xBalls[32], -3f, xComboSpeed * Time.deltaTime);
					xBalls[36] = Mathf.MoveTowards(xBalls[36], -2.6f, xComboSpeed * Time.deltaTime);
					xBalls[40] = Mathf.MoveTowards(xBalls[40], -3.5f, xComboSpeed * Time.deltaTime);
					xBalls[44] = Mathf.MoveTowards(xBalls[44], -3.5f, xComboSpeed * Time.deltaTime);
					xBalls[45] = Mathf.MoveTowards(xBalls[45], -3.8f, xComboSpeed * Time.deltaTime);
					xBalls[46] = Mathf.MoveTowards(xBalls[46], -3.9f, xComboSpeed * Time.deltaTime);
					xBalls[47] = Mathf.MoveTowards(xBalls[47], -3.9f, xComboSpeed * Time.deltaTime);
					xBalls[48] = Mathf.MoveTowards(xBalls[48], -3.85f, xComboSpeed * Time.deltaTime);
					xBalls[49] = Mathf.MoveTowards(xBalls[49], -3.7f, xComboSpeed * Time.deltaTime);
					xBalls[52] = Mathf.MoveTowards(xBalls[52], -2.6f, xComboSpeed * Time.deltaTime);
					xBalls[62] = Mathf.MoveTowards(xBalls[62], -1.4f, xComboSpeed * Time.deltaTime);
					xBalls[63] = Mathf.MoveTowards(xBalls[63], -1.1f, xComboSpeed * Time.deltaTime);
					xBalls[64] = Mathf.MoveTowards(xBalls[64], -1.6f, xComboSpeed * Time.deltaTime);
					// The swing counts only on the way back, so comboCounter rises once per full
					// right-and-back cycle.
					if(xBalls[1] <= -3.4f)
					{
						isComboForward = 0;
						comboCounter++;
					}
				}
			}
			else
			{
				// isComboForward is already 0 here, because it was cleared in the same frame as
				// the third increment. The next combo therefore starts rightward.
				isCombo = 0;
				comboCounter = 0;
			}
		}
	}
	
	/// <summary>
	/// Each call makes a new array and four new instances of planeforstarterseen, and it replaces
	/// the previous array reference. The materials three, two, one and go go to entries 0 to 3 in
	/// that order. Only entry 0 is placed at y 1. The other three share y 9, and all four get the
	/// rotation rot.
	/// </summary>
	private void initializestarterseen()
	{
		startingpoint = new GameObject[4];
		// A byte counter is enough for four iterations.
		for (byte i=0;i<4;i++)
			startingpoint[i] = Instantiate(planeforstarterseen) as GameObject;
		startingpoint[0].renderer.material = three;
		startingpoint[1].renderer.material = two;
		startingpoint[2].renderer.material = one;
		startingpoint[3].renderer.material = go;
		startingpoint[0].transform.position = new Vector3(-1f, 1, -1);
		startingpoint[0].transform.localRotation = rot;
		startingpoint[1].transform.position = new Vector3(-1f, 9f, -1);
		startingpoint[1].transform.localRotation = rot;
		
		startingpoint[2].transform.position = new Vector3(-1f, 9f, -1);
		startingpoint[2].transform.localRotation = rot;
		
		startingpoint[3].transform.position = new Vector3(-1f, 9f, -1);
		startingpoint[3].transform.localRotation = rot;
	}
	
	/// <summary>
	/// Runs the animation step, then writes every ball position. The sprite order differs from the
	/// xBalls order, so xBalls[i] is not always sprites[i]. Across these lines, each sprite from 0
	/// to 64 receives exactly one xBalls/yBalls pair. This means both arrays and the sprite list
	/// need at least 65 entries.
	/// </summary>
	private void bgBallsDrawing()
	{
		// Animation runs first so that this frame's step appears in the positions written below.
		bgBallsAnimation();
		BgspriteManager.sprites[0].client.transform.position = new Vector3(xBalls[0],yBalls[0],50);
		BgspriteManager.sprites[1].client.transform.position = new Vector3(xBalls[1],yBalls[1],50);
		BgspriteManager.sprites[2].client.transform.position = new Vector3(xBalls[2],yBalls[2],50);
		BgspriteManager.sprites[3].client.transform.position = new Vector3(xBalls[3],yBalls[3],50);
		// Here the mapping departs from the identity: xBalls[4] drives sprites[13], and xBalls[9]
		// drives sprites[4] further down.
		BgspriteManager.sprites[13].client.transform.position = new Vector3(xBalls[4],yBalls[4],50);
		// Entries such as xBalls[5] to xBalls[8] are never moved by bgBallsAnimation. Their
		// sprites are rewritten with the same values every frame.
		BgspriteManager.sprites[53].client.transform.position = new Vector3(xBalls[5],yBalls[5],50);
		BgspriteManager.sprites[54].client.transform.position = new Vector3(xBalls[6],yBalls[6],50);
		BgspriteManager.sprites[55].client.transform.position = new Vector3(xBalls[7],yBalls[7],50);
		BgspriteManager.sprites[57].client.transform.position = new Vector3(xBalls[8],yBalls[8],50);
		BgspriteManager.sprites[4].client.transform.position = new Vector3(xBalls[9],yBalls[9],50);
		BgspriteManager.sprites[17].client.transform.position = new Vector3(xBalls[10],yBalls[10],50);
		BgspriteManager.sprites[26].client.transform.position = new Vector3(xBalls[11],yBalls[11],50);
		BgspriteManager.sprites[9].client.transform.position = new Vector3(xBalls[12],yBalls[12],50);
		BgspriteManager.sprites[8].client.transform.position = new Vector3(xBalls[13],yBalls[13],50);
		// xBalls[14] is skipped here and written later, to sprites[6].
		BgspriteManager.sprites[49].client.transform.position = new Vector3(xBalls[15],yBalls[15],50);
		BgspriteManager.sprites[18].client.transform.position = new Vector3(xBalls[16],yBalls[16],50);
		BgspriteManager.sprites[14].client.transform.position = new Vector3(xBalls[17],yBalls[17],50);
		BgspriteManager.sprites[50].client.transform.position = new Vector3(xBalls[18],yBalls[18],50);
		BgspriteManager.sprites[56].client.transform.position = new Vector3(xBalls[19],yBalls[19],50);
		BgspriteManager.sprites[19].client.transform.position = new Vector3(xBalls[20],yBalls[20],50);
		BgspriteManager.sprites[20].client.transform.position = new Vector3(xBalls[21],yBalls[21],50);
		BgspriteManager.sprites[27].client.transform.position = new Vector3(xBalls[22],yBalls[22],50);
		BgspriteManager.sprites[28].client.transform.position = new Vector3(xBalls[23],yBalls[23],50);
		BgspriteManager.sprites[15].client.transform.position = new Vector3(xBalls[24],yBalls[24],50);
		BgspriteManager.sprites[21].client.transform.position = new Vector3(xBalls[25],yBalls[25],50);
		
		BgspriteManager.sprites[16].client.transform.position = new Vector3(xBalls[26],yBalls[26],50);
		BgspriteManager.sprites[22].client.transform.position = new Vector3(xBalls[27],yBalls[27],50);
		BgspriteManager.sprites[10].client.transform.position = new Vector3(xBalls[28],yBalls[28],50);
		BgspriteManager.sprites[23].client.transform.position = new Vector3(xBalls[29],yBalls[29],50);
		BgspriteManager.sprites[11].client.transform.position = new Vector3(xBalls[30],yBalls[30],50);
		BgspriteManager.sprites[12].client.transform.position = new Vector3(xBalls[31],yBalls[31],50);
		BgspriteManager.sprites[24].client.transform.position = new Vector3(xBalls[32],yBalls[32],50);
		BgspriteManager.sprites[29].client.transform.position = new Vector3(xBalls[33],yBalls[33],50);
		BgspriteManager.sprites[30].client.transform.position = new Vector3(xBalls[34],yBalls[34],50);
		BgspriteManager.sprites[25].client.transform.position = new Vector3(xBalls[35],yBalls[35],50);
		BgspriteManager.sprites[5].client.transform.position = new Vector3(xBalls[36],yBalls[36],50);
		// xBalls[14] feeds sprites[6] out of sequence, which fills the gap left above.
		BgspriteManager.sprites[6].client.transform.position = new Vector3(xBalls[14],yBalls[14],50);
		BgspriteManager.sprites[7].client.transform.position = new Vector3(xBalls[37],yBalls[37],50);
		BgspriteManager.sprites[31].client.transform.position = new Vector3(xBalls[38],yBalls[38],50);
		BgspriteManager.sprites[52].client.transform.position = new Vector3(xBalls[39],yBalls[39],50);
		// xBalls[40] belongs to group 9 and the combo burst, and it lands on sprites[60].
		BgspriteManager.sprites[60].client.transform.position = new Vector3(xBalls[40],yBalls[40],50);
		BgspriteManager.sprites[61].client.transform.position = new Vector3(xBalls[41],yBalls[41],50);
		BgspriteManager.sprites[62].client.transform.position = new Vector3(xBalls[42],yBalls[42],50);
		BgspriteManager.sprites[32].client.transform.position = new Vector3(xBalls[43],yBalls[43],50);
		// xBalls[44] to xBalls[49] are the staggered groups 2 to 7. They map to sprites 34, 35,
		// 36, 43, 44 and 42 in that order.
		BgspriteManager.sprites[34].client.transform.position = new Vector3(xBalls[44],yBalls[44],50);
		BgspriteManager.sprites[35].client.transform.position = new Vector3(xBalls[45],yBalls[45],50);
		BgspriteManager.sprites[36].client.transform.position = new Vector3(xBalls[46],yBalls[46],50);
		BgspriteManager.sprites[43].client.transform.position = new Vector3(xBalls[47],yBalls[47],50);
		BgspriteManager.sprites[44].client.transform.position = new Vector3(xBalls[48],yBalls[48],50);
		BgspriteManager.sprites[42].client.transform.position = new Vector3(xBalls[49],yBalls[49],50);
		BgspriteManager.sprites[37].client.transform.position = new Vector3(xBalls[50],yBalls[50],50);
		BgspriteManager.sprites[38].client.transform.position = new Vector3(xBalls[51],yBalls[51],50);
		// xBalls[52] moves with group 1, and its position goes to sprites[33].
		BgspriteManager.sprites[33].client.transform.position = new Vector3(xBalls[52],yBalls[52],50);
		BgspriteManager.sprites[40].client.transform.position = new Vector3(xBalls[53],yBalls[53],50);
		BgspriteManager.sprites[41].client.transform.position = new Vector3(xBalls[54],yBalls[54],50);
		BgspriteManager.sprites[39].client.transform.position = new Vector3(xBalls[55],yBalls[55],50);
		BgspriteManager.sprites[45].client.transform.position = new Vector3(xBalls[56],yBalls[56],50);
		BgspriteManager.sprites[46].client.transform.position = new Vector3(xBalls[57],yBalls[57],50);
		BgspriteManager.sprites[63].client.transform.position = new Vector3(xBalls[58],yBalls[58],50);
		BgspriteManager.sprites[58].client.transform.position = new Vector3(xBalls[59],yBalls[59],50);
		BgspriteManager.sprites[64].client.transform.position = new Vector3(xBalls[60],yBalls[60],50);
		BgspriteManager.sprites[47].client.transform.position = new Vector3(xBalls[61],yBalls[61],50);
		// xBalls[62] to xBalls[64] move with group 9. Their positions go to sprites 48, 51 and 59.
		BgspriteManager.sprites[48].client.transform.position = new Vector3(xBalls[62],yBalls[62],50);
		BgspriteManager.sprites[51].client.transform.position = new Vector3(xBalls[63],yBalls[63],50);
		BgspriteManager.sprites[59].client.transform.position = new Vector3(xBalls[64],yBalls[64],50);
	}
	
}
