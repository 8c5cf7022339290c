/*
 * Scores one tile hit: s1 is the tile taken, and s2 supplies the tag and position used for
 * feedback. Special tile values change game state directly: freeze, bonus doubling, mega touch,
 * meter refill, game over and thumb loss. Colour tiles feed three-in-a-row counters. A finished
 * set adds combo-scaled points, and a broken set shrinks the meter and zeroes the combo. When
 * singletouchdetection is 1, the counters, combo colour and double flags are kept per thumb by
 * s1.tag, while combocount, score and the meter stay shared. Afterwards the method ends the game
 * on an empty meter, picks one sound cue, shows a combo banner once per level and keeps the
 * highest combo reached.
 */
using UnityEngine;
public partial class quickplay : MonoBehaviour
{
/// <summary>
/// Every branch reads and writes class fields, so the counters, combovalue, double flags and meter
/// width left by one call are what the next call starts from.
/// </summary>
private void findanimationstatus(Sprite s1,Sprite s2)
{
					// Saved before any branch runs, so the sound step at the end can tell whether
					// this hit made the meter narrower.
					previousmeterwidth = meterbarrect.width;
					if(s1.colorvalue == 12)
					{
						// Tile 12 clears runupdate, sets freezscreencome to 1 and marks the
						// sprites from index 6 up to 5 + rows as held; with rows = 4 that is
						// sprites 6, 7, 8 and 9. This branch changes no counter, score or meter
						// width.
						runupdate = false;
						freezscreencome = 1;
						for(byte i = 6; i<6+rows;i++){
							spriteMan.sprites[i].hold = true;
						}
					}
					else if(s1.colorvalue == 11)
					{
					// The bonus length is wave + 3, cast to byte; on wave 2 that gives 5. While
					// bonustouch is set, the colour branches skip clearing the other colours'
					// double flags.
					bonustouchvalue = (byte)(wave + 3);
					bonustouch = true;
					// All five shared double flags go on, so in the shared path the next finished
					// set of any colour adds 30 per combo step instead of 15. The per-thumb path
					// scores from its own thumb flags, which this branch does not set.
					doublecolor1value = true;
					doublecolor2value = true;
					doublecolor3value = true;
					doublecolor4value = true;
					doublecolor5value = true;
					}
					else if(s1.colorvalue == 10)
					{
					// Uses the same wave + 3 rule as the bonus. While megatouch is set, each
					// mismatch block below skips its penalty (missed frame, meter loss, combo
					// reset) but still clears the remembered combo colour.
					megatouchvalue = (byte)(wave + 3);
					megatouch = true;
					}
					else if(s1.colorvalue == 13)
					{
					// Sets the meter to two thirds of the screen width, e.g. 720 on a
					// 1080-pixel-wide screen. If that is not below the width saved at the top, the
					// meter-drop sound is not chosen at the end.
					meterbarrect.width = Screen.width/1.5f;
					}
					else if(s1.colorvalue == 14)
					{
					// There is no return after this call, so the meter check, sound, banner and
					// best-combo steps at the end still run for this hit.
					gameoverfunction();
					}
					else if(s1.colorvalue == 15)
					{
						// Tile 15 removes the thumb sprite that took it, by s2.tag (11 for tag
						// 0, 12 otherwise), and only in two-thumb mode while the other thumb
						// sprite survives. Losing the second thumb, or hitting this tile in
						// one-thumb mode, ends the game.
						if(s2.tag == 0)
						{
						         	if(!spriteMan.sprites[12].destroy && mainmenujay.singletouchdetection != 0)
									 {
										
									spriteMan.sprites[11].hidden = true;
									// The lost thumb is hidden, moved to (-4.5, -14) and flagged
									// destroy; that flag is what the other thumb's test reads on a
									// later tile 15.
									spriteMan.sprites[11].client.transform.position = new Vector3(-4.5f, -14,0.0f);	
									spriteMan.sprites[11].destroy = true; 	
									 }
									 else
									 {
									 gameoverfunction();
									 }
						}
						else
						{
						         	if(!spriteMan.sprites[11].destroy && mainmenujay.singletouchdetection != 0)
									 {
									spriteMan.sprites[12].hidden = true;
									spriteMan.sprites[12].client.transform.position = new Vector3(-4.5f, -14,0.0f);	
									spriteMan.sprites[12].destroy	= true;					
									 }
									 else
									 {
									 gameoverfunction();
									 }
						}
					}

					//blue
				    else if(s1.colorvalue == 0 || s1.colorvalue == 5)
					{
						// Shared path: one set of counters serves both thumbs, so both thumb
						// sprites get the same animation code. The codes are 1 for blue, 2 green,
						// 3 pink and 4 yellow, and a finished set passes 0.
						if(mainmenujay.singletouchdetection != 1)
						{
						blueanimationcounter++;
						spriteMan.sprites[11].thumbanimation(1);
						spriteMan.sprites[12].thumbanimation(1);
						// Without a bonus, a blue hit ends any doubling earned on the other
						// colours, so a colour keeps its doubling only while no other colour is
						// hit.
						if(!bonustouch)
							{
							doublecolor2value = false;
							doublecolor3value = false;
							doublecolor4value = false;
							doublecolor5value = false;
							}



						// A counter of 1 or 2 on another colour means a set of that colour was
						// left unfinished, and switching colour counts as a miss. Example: blue,
						// blue, green leaves blue at 2 when green is counted, so the second block
						// below runs.
						if(greenanimationcounter == 1 || pinkanimationcounter == 1 || purpleanimationcounter == 1 || yellowanimationcounter == 1)
							{
								combovalue = 0;
								// Miss penalty: shows the combo-missed frame on sprite 13 at
								// (-1.5, 5), subtracts meterbarwidthdecrement from the meter,
								// drops combocount to 0 and raises meterbarevent.
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
						else if(greenanimationcounter == 2 || pinkanimationcounter == 2 || purpleanimationcounter == 2 || yellowanimationcounter == 2)
							{
								// Same penalty as the counter-equals-1 case; because of the else,
								// at most one of the two blocks runs per hit, so the meter loses
								// one decrement at most.
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								combovalue = 0;
							}	
						if(blueanimationcounter >= 3)
						{
							// A third blue in a row finishes a set; isCombo is raised and both
							// thumbs return to animation code 0.
							isCombo = 1;
							// combocount is raised before the score is added, so the first set
							// after a miss adds 1 × 15 = 15 and the next adds 2 × 15 = 30.
							combocount = combocount + 1;
							spriteMan.sprites[11].thumbanimation(0);
							spriteMan.sprites[12].thumbanimation(0);
							// bluecombocount tallies finished blue sets; blueachivement counts
							// down by one per set and stops at 0.
							bluecombocount++;	
										
										 //add spinning star achievement		
										 if(blueachivement > 0)
										 {
										 blueachivement--;
										 }
							// The double flag is read before this set can switch it on, so
							// doubling starts with the set after the matching one. Example with no
							// misses: blue sets add 15, then 30 (combocount 2; combovalue is
							// already blue, so the flag turns on), then 3 × 30 = 90.
							if(!doublecolor1value)
								{
								score = score+(combocount*15);
								}
							else
								{
								 score = score+(combocount*30);
								}
								scoreanimation = true;
								// The score popup on sprite 14 is placed at s2's position, where
								// the set was finished.
								spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							
								alphavalue1 = 0;
								// Marks that a set finished in this call; the sound step at the
								// end reads and clears it.
								backgroundblueanimation = true;
								// combovalue holds the colour of the last finished set, and two
								// sets of the same colour in a row switch on doubling for that
								// colour.
								if(combovalue == blue)
								 {
								doublecolor1value = true;
								 }
								 else
								 {
								 combovalue = blue;
								 }
								 // Zeroed so the next blue starts a fresh set of three.
								 blueanimationcounter = 0;
						}
						// All other colour counters are zeroed after a blue hit, so afterwards
						// only the blue counter can be nonzero in the shared path.
						greenanimationcounter = 0;
						pinkanimationcounter = 0;
						purpleanimationcounter = 0;
						yellowanimationcounter = 0;
						
						
														
						} // for 1 player	

						// When singletouchdetection is 1, the same rules run on per-thumb fields
						// chosen by s1.tag: 0 uses the thumb1 fields and sprite 11, 1 uses the
						// thumb2 fields and sprite 12. Any other tag touches no thumb field, but
						// the shared flag below is still recomputed.
						if(mainmenujay.singletouchdetection == 1)
						{
					if(s1.tag == 0)
					{
						thumb1blueanimationcounter++;
						spriteMan.sprites[11].thumbanimation(1);
						// Only thumb1's flags are cleared, so a colour change on one thumb leaves
						// the other thumb's doubling in place.
						if(!bonustouch)
							{
							thumb1doublecolor2value = false;
							thumb1doublecolor3value = false;
							thumb1doublecolor4value = false;
							thumb1doublecolor5value = false;
							}
						// Mismatches compare only thumb1's counters, but the penalty hits the
						// shared meter and the shared combocount.
						if(thumb1greenanimationcounter == 1 || thumb1pinkanimationcounter == 1 || thumb1purpleanimationcounter == 1 || thumb1yellowanimationcounter == 1)
							{
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb1combovalue = 0;
							}	
						else if(thumb1greenanimationcounter == 2 || thumb1pinkanimationcounter == 2 || thumb1purpleanimationcounter == 2 || thumb1yellowanimationcounter == 2)
							{
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb1combovalue = 0;
							}	

						
						// Thumb1 finishes a blue set on its third blue. combocount and score are
						// shared, so sets from both thumbs build one combo. Example: thumb1
						// finishes a set (combocount 0 to 1, +15), then thumb2 finishes one (1 to
						// 2, +30).
						if(thumb1blueanimationcounter == 3)
						{
							isCombo = 1;
							spriteMan.sprites[11].thumbanimation(0);
							bluecombocount++;
							combocount = combocount + 1;	
										
										 //add spinning star achievement		
										 if(blueachivement > 0)
										 {
										 blueachivement--;
										 }	
							// Scoring reads thumb1's own blue flag, not the shared
							// doublecolor1value.
							if(!thumb1doublecolor1value)
							{ 
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							scoreanimation = true;
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							backgroundblueanimation = true;
							alphavalue1 = 0;
							// thumb1combovalue tracks only thumb1's finished sets, so a blue set
							// on thumb2 does not count toward thumb1's doubling.
							if(thumb1combovalue == blue)
							{
							thumb1doublecolor1value = true;
							}
							else
							{
							thumb1combovalue = blue;
							}
							thumb1blueanimationcounter = 0;
						}
						// Only thumb1's other counters are cleared; thumb2 keeps any partial set
						// it holds.
						thumb1greenanimationcounter = 0;
						thumb1pinkanimationcounter = 0;
						thumb1yellowanimationcounter = 0;
						}
						else if(s1.tag == 1)
						{	
						// Thumb2 mirrors thumb1, using the thumb2 fields and sprite 12.
						thumb2blueanimationcounter++;
						spriteMan.sprites[12].thumbanimation(1);
						if(!bonustouch)
						{
							thumb2doublecolor2value = false;
							thumb2doublecolor3value = false;
							thumb2doublecolor5value = false;
						}
						// Thumb2's mismatch test looks at its green, pink and yellow counters.
						if(thumb2greenanimationcounter == 1 || thumb2pinkanimationcounter == 1 || thumb2yellowanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb2combovalue = 0;
							}	
						else if(thumb2greenanimationcounter == 2 || thumb2pinkanimationcounter == 2 || thumb2yellowanimationcounter == 2)
							{
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb2combovalue = 0;
							}	
						// On thumb2's third blue the set finishes, and the 15 or 30 per combo step
						// comes from thumb2doublecolor1value.
						if(thumb2blueanimationcounter == 3)
						{
							isCombo = 1;
							spriteMan.sprites[12].thumbanimation(0);
							combocount = combocount + 1;
							bluecombocount++;
										
										 //add spinning star achievement		
										 if(blueachivement > 0)
										 {
										 blueachivement--;
										 }		
							if(!thumb2doublecolor1value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							backgroundblueanimation = true;
							scoreanimation = true;
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							
								alphavalue1 = 0;
							if(thumb2combovalue == blue)
							{
							thumb2doublecolor1value = true;
							}
							else
							{
							thumb2combovalue = blue;
							}
							thumb2blueanimationcounter = 0;
						}
						thumb2greenanimationcounter = 0;
						thumb2pinkanimationcounter = 0;
						thumb2yellowanimationcounter = 0;
						}
						// The shared flag is on while either thumb has blue doubled. It is read by
						// updatedata when a piece is reissued, and by the shared-mode branch.
						if(thumb1doublecolor1value || thumb2doublecolor1value)
						{
						doublecolor1value = true;
						}
						else if(!thumb1doublecolor1value && !thumb2doublecolor1value)
						{
						doublecolor1value = false;
						}
						}
										// for 2 players
					}

					//green
					else if(s1.colorvalue == 1 || s1.colorvalue == 6)
					{	
						// Green in the shared path follows the blue flow, with animation code 2 on
						// both thumbs.
						if(mainmenujay.singletouchdetection != 1)
						{
						spriteMan.sprites[11].thumbanimation(2);
						spriteMan.sprites[12].thumbanimation(2);
						greenanimationcounter++;
							// Without a bonus, a green hit clears the blue, pink and yellow
							// doubles (flags 1, 3 and 5).
							if(!bonustouch)
							{
							doublecolor1value = false;
							doublecolor3value = false;
							doublecolor5value = false;
							}

						
						// Any other colour left at one tile breaks the set and applies the miss
						// penalty unless megatouch is set.
						if(blueanimationcounter == 1 || pinkanimationcounter == 1 || yellowanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								combovalue = 0;
							}	
						else if(blueanimationcounter == 2 || pinkanimationcounter == 2 || purpleanimationcounter == 2 || yellowanimationcounter == 2)
							{
								combovalue = 0;
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
										
						// A third green in a row finishes a green set. Points, the combo step and
						// doubling follow the blue rules, with doublecolor2value as the flag,
						// green as the combo colour and greencombocount and greenachivement as the
						// tallies.
						if(greenanimationcounter == 3)
						{
							isCombo = 1;
							combocount = combocount + 1;
							greencombocount++;
										
										 //add spinning star achievement		
										 if(greenachivement > 0)
										 {
										 greenachivement--;
										 }
							spriteMan.sprites[11].thumbanimation(0);
							spriteMan.sprites[12].thumbanimation(0);
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							
								alphavalue1 = 0;
							if(!doublecolor2value)
							{ 
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							scoreanimation = true;
							backgroundgreenanimation = true;
							if(combovalue == green)
							{
							doublecolor2value = true;
							}
							else
							{
							combovalue = green; 
							}
							greenanimationcounter = 0;					
						}
						// Green leaves purple untouched, like the other non-blue colors. Only the
						// shared blue branch zeroes a purple counter.
						pinkanimationcounter = 0;
						blueanimationcounter = 0;
						yellowanimationcounter = 0;
						
						
						}

						// Per-thumb green, chosen by s1.tag just as for blue.
						if(mainmenujay.singletouchdetection == 1)
						{
					if(s1.tag == 0)
					{		
						spriteMan.sprites[11].thumbanimation(2);
						thumb1greenanimationcounter++;
						// Thumb1 loses its blue, pink and yellow doubles unless a bonus is
						// running.
						if(!bonustouch)
							{
							thumb1doublecolor1value = false;
							thumb1doublecolor3value = false;
							thumb1doublecolor5value = false;
							}

						if(thumb1blueanimationcounter == 1 || thumb1pinkanimationcounter == 1 || thumb1yellowanimationcounter == 1)
							{
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb1combovalue = 0;
							}	
						else if(thumb1blueanimationcounter == 2 || thumb1pinkanimationcounter == 2 || thumb1yellowanimationcounter == 2)
							{
								thumb1combovalue = 0;
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
						
						
						
						// Thumb1's third green finishes its set; the points use
						// thumb1doublecolor2value and the shared combocount.
						if(thumb1greenanimationcounter == 3)
						{
							isCombo = 1;
							spriteMan.sprites[11].thumbanimation(0);
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							scoreanimation = true;
							
								alphavalue1 = 0;
								combocount = combocount + 1;
								greencombocount++;
										
										 //add spinning star achievement		
										 if(greenachivement > 0)
										 {
										 greenachivement--;
										 }	
							if(!thumb1doublecolor2value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							backgroundgreenanimation = true;
							// Two thumb1 green sets in a row switch on thumb1's green doubling.
							if(thumb1combovalue == green)
							{
							thumb1doublecolor2value = true;
							}
							else
							{
							thumb1combovalue = green;
							}
							thumb1greenanimationcounter = 0;
							
						}
						// Clears thumb1's other colour counters only.
						thumb1pinkanimationcounter = 0;
						thumb1blueanimationcounter = 0;
						thumb1yellowanimationcounter = 0;
						}
						else if(s1.tag == 1)
						{	
						thumb2greenanimationcounter++;
						spriteMan.sprites[12].thumbanimation(2);
						if(!bonustouch)
						{
							thumb2doublecolor1value = false;
							thumb2doublecolor3value = false;
							thumb2doublecolor5value = false;
						}
						if(thumb2blueanimationcounter == 1 || thumb2pinkanimationcounter == 1 || thumb2yellowanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb2combovalue = 0;
							}	
						else if(thumb2blueanimationcounter == 2 || thumb2pinkanimationcounter == 2 || thumb2yellowanimationcounter == 2)
							{
								thumb2combovalue = 0;
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
						// Thumb2's third green finishes its set, scored from
						// thumb2doublecolor2value.
						if(thumb2greenanimationcounter == 3)
						{
							isCombo = 1;
							spriteMan.sprites[12].thumbanimation(0);
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							scoreanimation = true;
							
								alphavalue1 = 0;
							greencombocount++;
							if(greenachivement > 0)
										 {
										 greenachivement--;
										 }
							combocount = combocount + 1;
							if(!thumb2doublecolor2value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							backgroundgreenanimation = true;
							if(thumb2combovalue == green)
							{
							thumb2doublecolor2value = true;
							}
							else
							{
							thumb2combovalue = green;
							}
							thumb2greenanimationcounter = 0;
						}
						thumb2pinkanimationcounter = 0;
						thumb2blueanimationcounter = 0;
						thumb2yellowanimationcounter = 0;
						}
						// The shared green flag is on while either thumb has green doubled.
						if(thumb1doublecolor2value || thumb2doublecolor2value)
						{
						doublecolor2value = true;
						}
						else if(!thumb1doublecolor2value && !thumb2doublecolor2value)
						{
						doublecolor2value = false;
						}
						}
					}

					//pink
					else if(s1.colorvalue == 2 || s1.colorvalue == 7)
					{
						// Pink in the shared path, with animation code 3 on both thumbs.
						if(mainmenujay.singletouchdetection != 1)
						{
							print("here1");
						spriteMan.sprites[11].thumbanimation(3);
						spriteMan.sprites[12].thumbanimation(3);
						pinkanimationcounter++;
						// Without a bonus, a pink hit clears the blue, green and yellow doubles
						// (flags 1, 2 and 5).
						if(!bonustouch)
							{
							doublecolor1value = false;
							doublecolor2value = false;
							doublecolor5value = false;
							}

						// Blue, green or yellow left at one tile breaks the pink set.
						if(blueanimationcounter == 1 || greenanimationcounter == 1 || yellowanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								combovalue = 0;
							}	
						else if(blueanimationcounter == 2 || greenanimationcounter == 2 || yellowanimationcounter == 2)
							{
								combovalue = 0;
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
										
						// A third pink in a row finishes a pink set. It is tallied in
						// redcombocount and redachivement, doubled through doublecolor3value and
						// remembered as pink in combovalue.
						if(pinkanimationcounter == 3)
						{
							isCombo = 1;
							combocount = combocount + 1;
							redcombocount++;
										
										 //add spinning star achievement		
										 if(redachivement > 0)
										 {
										 redachivement--;
										 }
							spriteMan.sprites[11].thumbanimation(0);
							spriteMan.sprites[12].thumbanimation(0);
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							
								alphavalue1 = 0;
							if(!doublecolor3value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							scoreanimation = true;
							if(combovalue == pink)
							{
							doublecolor3value = true;
							}
							else
							{
							combovalue = pink;
							}
							pinkanimationcounter = 0;
							backgroundpinkanimation = true;					
						}
						// Zeroes the yellow, green and blue counters after each pink hit.
						yellowanimationcounter = 0;
						greenanimationcounter = 0;
						blueanimationcounter = 0;
						}

						// Per-thumb pink, chosen by s1.tag.
						if(mainmenujay.singletouchdetection == 1)
						{
							print("here1");
					if(s1.tag == 0)
					{	
						spriteMan.sprites[11].thumbanimation(3);
						thumb1pinkanimationcounter++;
						// Thumb1 loses its blue, green and yellow doubles unless a bonus is
						// running.
						if(!bonustouch)
							{
							thumb1doublecolor1value = false;
							thumb1doublecolor2value = false;
							thumb1doublecolor5value = false;
							}

						if(thumb1blueanimationcounter == 1 || thumb1greenanimationcounter == 1 || thumb1yellowanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb1combovalue = 0;
							}	
						else if(thumb1blueanimationcounter == 2 || thumb1greenanimationcounter == 2 || thumb1yellowanimationcounter == 2)
							{
								thumb1combovalue = 0;
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
						
						
						// Thumb1's third pink finishes its set, scored from
						// thumb1doublecolor3value.
						if(thumb1pinkanimationcounter == 3)
						{
							spriteMan.sprites[11].thumbanimation(0);
							isCombo = 1;
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							scoreanimation = true;
							
								alphavalue1 = 0;
								combocount = combocount + 1;
								redcombocount++;
										
										 //add spinning star achievement		
										 if(redachivement > 0)
										 {
										 redachivement--;
										 }	
							if(!thumb1doublecolor3value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							// Two thumb1 pink sets in a row switch on thumb1's pink doubling.
							if(thumb1combovalue == pink)
							{
							thumb1doublecolor3value = true;
							}
							else
							{
							thumb1combovalue = pink;
							}
							thumb1pinkanimationcounter = 0;
							backgroundpinkanimation = true;	
						}
						thumb1yellowanimationcounter = 0;
						thumb1greenanimationcounter = 0;
						thumb1blueanimationcounter = 0;
						}
						else if(s1.tag == 1)
						{	
						spriteMan.sprites[12].thumbanimation(3);
						thumb2pinkanimationcounter++;
						if(!bonustouch)
						{
							thumb2doublecolor1value = false;
							thumb2doublecolor2value = false;
							thumb2doublecolor5value = false;
						}
						if(thumb2blueanimationcounter == 1 || thumb2greenanimationcounter == 1 || thumb2yellowanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								thumb2combovalue = 0;
							}	
						else if(thumb2blueanimationcounter == 2 || thumb2greenanimationcounter == 2 || thumb2yellowanimationcounter == 2)
							{
								thumb2combovalue = 0;
							if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
						// Thumb2's third pink finishes its set, scored from
						// thumb2doublecolor3value.
						if(thumb2pinkanimationcounter == 3)
						{
							isCombo = 1;
							combocount = combocount + 1;
							spriteMan.sprites[12].thumbanimation(0);
							redcombocount++;
										
										 //add spinning star achievement		
										 if(redachivement > 0)
										 {
										 redachivement--;
										 }
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							scoreanimation = true;
							
								alphavalue1 = 0;
							if(!thumb2doublecolor3value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							if(thumb2combovalue == pink)
							{
							thumb2doublecolor3value = true;
							}
							else
							{
							thumb2combovalue = pink;
							}
							thumb2pinkanimationcounter = 0;
							backgroundpinkanimation = true;	
						}
						thumb2yellowanimationcounter = 0;
						thumb2greenanimationcounter = 0;
						thumb2blueanimationcounter = 0;
						}
						// The shared pink flag is on while either thumb has pink doubled.
						if(thumb2doublecolor3value || thumb1doublecolor3value)
						{
						doublecolor3value = true;
						}
						else if(!thumb2doublecolor3value && !thumb1doublecolor3value)
						{
						doublecolor3value = false;
						}
						}
					}

					//yellow
					else if(s1.colorvalue == 4 || s1.colorvalue == 9)
					{
						// Yellow in the shared path, with animation code 4 on both thumbs.
						if(mainmenujay.singletouchdetection != 1)
						{
						spriteMan.sprites[11].thumbanimation(4);
						spriteMan.sprites[12].thumbanimation(4);
						yellowanimationcounter++;
						// Without a bonus, a yellow hit clears the blue, green and pink doubles
						// (flags 1, 2 and 3).
						if(!bonustouch)
							{
							doublecolor1value = false;
							doublecolor2value = false;
							doublecolor3value = false;
							}

						if(blueanimationcounter == 1 || greenanimationcounter == 1 || pinkanimationcounter == 1)
							{
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
								combovalue = 0;
							}	
						else if(blueanimationcounter == 2 || greenanimationcounter == 2 || pinkanimationcounter == 2)
							{
								combovalue = 0;
								if(!megatouch)
								{
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								meterbarevent = true;
								}
							}	
						
						// A third yellow in a row finishes a yellow set, doubled through
						// doublecolor5value and tallied in yellowcombocount and yellowachivement.
						if(yellowanimationcounter == 3)
						{
							isCombo = 1;
							spriteMan.sprites[11].thumbanimation(0);
							spriteMan.sprites[12].thumbanimation(0);
							backgroundyellowanimation = true;
							combocount = combocount + 1;
							yellowcombocount++;
										
										 //add spinning star achievement		
										 if(yellowachivement > 0)
										 {
										 yellowachivement--;
										 }
										 
							if(!doublecolor5value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							scoreanimation = true;
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							
								alphavalue1 = 0;
							// Two yellow sets in a row switch on yellow doubling.
							if(combovalue == yellow)
							{
							doublecolor5value = true;
							}
							else
							{
							combovalue = yellow;
							}
							yellowanimationcounter = 0;	

										
						}
						// Zeroes the blue, pink and green counters after each yellow hit.
						blueanimationcounter = 0;
						pinkanimationcounter = 0;
						greenanimationcounter = 0;
						}

						 // Per-thumb yellow, chosen by s1.tag.
						 if(mainmenujay.singletouchdetection == 1)
						{
					if(s1.tag == 0)
					{
						spriteMan.sprites[11].thumbanimation(4);
						thumb1yellowanimationcounter++;
						if(!bonustouch)
							{
							thumb1doublecolor1value = false;
							thumb1doublecolor2value = false;
							thumb1doublecolor3value = false;
							}

						if(thumb1blueanimationcounter == 1 || thumb1greenanimationcounter == 1 || thumb1pinkanimationcounter == 1)
							{
								if(!megatouch)
								{
								// The same penalty steps as elsewhere, in a different order; none
								// of them reads a value another one writes.
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarevent = true;
								}
								thumb1combovalue = 0;
							}	
						else if(thumb1blueanimationcounter == 2 || thumb1greenanimationcounter == 2 || thumb1pinkanimationcounter == 2)
							{
								thumb1combovalue = 0;
							if(!megatouch)
								{
								combocount = 0;
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								meterbarevent = true;
								}
							}	
						// Thumb1's third yellow finishes its set, scored from
						// thumb1doublecolor5value.
						if(thumb1yellowanimationcounter == 3)
						{
							isCombo = 1;
							spriteMan.sprites[11].thumbanimation(0);
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							scoreanimation = true;
							
								alphavalue1 = 0;
							backgroundyellowanimation = true;
							combocount = combocount + 1;
							yellowcombocount++;
										
										 //add spinning star achievement		
										 if(yellowachivement > 0)
										 {
										 yellowachivement--;
										 }

							if(!thumb1doublecolor5value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							if(thumb1combovalue == yellow)
							{
							thumb1doublecolor5value = true;
							}
							else
							{
							thumb1combovalue = yellow;
							}
							thumb1yellowanimationcounter = 0;	

										
						}
						// Clears thumb1's other colour counters only.
						thumb1blueanimationcounter = 0;
						thumb1pinkanimationcounter = 0;
						thumb1greenanimationcounter = 0;
						}
						else if(s1.tag == 1)
						{	
						spriteMan.sprites[12].thumbanimation(4);
						thumb2yellowanimationcounter++;
						if(!bonustouch)
							{
							thumb2doublecolor1value = false;
							thumb2doublecolor2value = false;
							thumb2doublecolor3value = false;
							}

						if(thumb2blueanimationcounter == 1 || thumb2greenanimationcounter == 1 || thumb2pinkanimationcounter == 1)
							{
								if(!megatouch)
								{
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								combocount = 0;
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarevent = true;
								}
								thumb2combovalue = 0;
							}	
						else if(thumb2blueanimationcounter == 2 || thumb2greenanimationcounter == 2 || thumb2pinkanimationcounter == 2)
							{
								thumb2combovalue = 0;
							if(!megatouch)
								{
								combocount = 0;
								spriteMan.sprites[13].hidden = false;
								alphavalue1 = 0;
								spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 5f ,0.0f);
								spriteMan.sprites[13].starsanimation(create.combomissedposition,create.combomisseddimension);
								meterbarrect.width = meterbarrect.width - meterbarwidthdecrement;
								meterbarevent = true;
								}
							}	
						// Finishes thumb2's yellow set; the counter is zeroed inside, so the next
						// yellow starts a new set.
						if(thumb2yellowanimationcounter >= 3)
						{
							spriteMan.sprites[12].thumbanimation(0);
							backgroundyellowanimation = true;
							combocount = combocount + 1;
							isCombo = 1;
							yellowcombocount++;
										
										 //add spinning star achievement		
										 if(yellowachivement > 0)
										 {
										 yellowachivement--;
										 }
							if(!thumb2doublecolor5value)
							{
							score = score+(combocount*15);
							}
							else
							{
							 score = score+(combocount*30);
							}
							spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
							scoreanimation = true;
							
								alphavalue1 = 0;
							if(thumb2combovalue == yellow)
							{
							thumb2doublecolor5value = true;
							}
							else
							{
							thumb2combovalue = yellow;
							}
							thumb2yellowanimationcounter = 0;	
						}
						thumb2blueanimationcounter = 0;
						thumb2pinkanimationcounter = 0;
						thumb2greenanimationcounter = 0;
						}
						// The shared yellow flag is on while either thumb has yellow doubled.
						if(thumb2doublecolor5value || thumb1doublecolor5value)
						{
						doublecolor5value = true;
						}
						else if(!thumb2doublecolor5value && !thumb1doublecolor5value)
						{
						doublecolor5value = false;
						}
						}
					}
// Checked after the tile is handled, so a miss that takes the meter to 0 or below ends the game on
// this same hit.
if(meterbarrect.width <= 0)
{
gameoverfunction();
}



// One sound cue per call, in priority order: a finished set (8), then a meter drop (9), then a
// tile-12 hit (14). Each cue writes mainmenujay.musicseen1 and sets SoundController.SoundChange to
// false.
if(backgroundblueanimation || backgroundgreenanimation || backgroundpinkanimation || backgroundyellowanimation)
{
mainmenujay.musicseen1 = 8;
SoundController.SoundChange = false;
// All four background flags are cleared here, so a finished set triggers its cue only once.
backgroundblueanimation = false;
backgroundgreenanimation = false;
backgroundpinkanimation = false;
backgroundyellowanimation = false;
}
else if(previousmeterwidth>meterbarrect.width)
{
// Compared with the width saved at the top. A miss under megatouch leaves the width unchanged, so
// it picks no drop cue.
mainmenujay.musicseen1 = 9;
SoundController.SoundChange = false;	
}
else if(s1.colorvalue == 12)
{
mainmenujay.musicseen1 = 14;
SoundController.SoundChange = false;
}

// Combo banners for levels 1 to 3. combocountcomplete records the level last shown, so a banner
// plays once when combocount reaches that level, not on every later hit while it stays there.
switch(combocount)
{
case 1:
if(combocountcomplete != 1)
{
mainmenujay.musicseen1 = 19;
SoundController.SoundChange = false;

					// Level 1 also unhides sprite 13 and places it at (-1.6, 3.8); levels 2 and 3
					// only move and reanimate it at (-1.5, 3.8). The banners zero alphavalue,
					// while the miss frame zeroes alphavalue1.
					spriteMan.sprites[13].hidden = false;
					alphavalue = 0;
					spriteMan.sprites[13].client.transform.position = new Vector3(-1.6f, 3.8f ,0.0f);
					spriteMan.sprites[13].starsanimation(create.greatposition,create.greatdimension);
combocountcomplete = 1;
}
break;
case 2:
if(combocountcomplete != 2)
{
mainmenujay.musicseen1 = 20;
SoundController.SoundChange = false;

					

					spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 3.8f, 0);
					alphavalue = 0;
					spriteMan.sprites[13].starsanimation(create.awesomeposition,create.awesomedimension);
combocountcomplete = 2;
}
break;
case 3:
if(combocountcomplete != 3)
{
mainmenujay.musicseen1 = 21;
SoundController.SoundChange = false;

					spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f, 3.8f, 0);
					alphavalue = 0;
					spriteMan.sprites[13].starsanimation(create.rockstarposition,create.rockstardimension);
combocountcomplete = 3;
}
break;
default:
// At combocount 0 after a miss, or above 3, the marker is reset. Example: combo 2, then a miss
// drops it to 0, and the next finished set reaches 1 again and shows the create.greatposition
// banner once more.
combocountcomplete = 0;
break;
}


// previouscombocount keeps the highest combocount reached; a miss never lowers it.
if(combocount > previouscombocount)
{
previouscombocount = combocount;
}
}
}
