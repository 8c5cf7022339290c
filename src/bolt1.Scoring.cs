/*
 * Applies the effects of one blasted ball to the shared game state. Colour values 10 to 15 trigger
 * a special effect: mega mode, bonus mode, freeze, meter refill, game over, or the loss of a
 * thumb. The value pairs 0/5, 1/6, 2/7 and 4/9 each advance a run counter for one colour. A third
 * ball of one colour in a row completes a run. It adds combocount*15 to the score, or
 * combocount*30 when that colour's double flag is set, and a ball that breaks another colour's
 * partial run costs meter unless megatouch is on. When singletouchdetection is 1, the counters,
 * double flags and combo value are kept per thumb (chosen by s1.tag), but score, combocount and
 * the meter stay shared. After the colour branch, the method checks the meter, picks a sound,
 * tests the four level goals and shows combo milestone banners.
 */
using UnityEngine;

public partial class bolt1 : MonoBehaviour
{
	/// <summary>
	/// Handles one blasted ball. s1 is that ball and its colorvalue picks the branch. s2 is
	/// used for the thumb tag in the value-15 branch and for the score popup position. After the
	/// colour branch it checks the meter, picks a sound, checks the level goals and shows combo
	/// milestone banners.
	/// </summary>
	void findanimationstatus(Sprite s1, Sprite s2) {
		// The width is captured before any branch can shrink or refill the meter, so the sound
		// choice after the branches can detect a meter loss caused by this ball by comparing the
		// two.
		previousmeterwidth=meterbarrect.width;
		// Value 12 clears runupdate, sets freezscreencome and sets hold on sprites 6 through
		// 5+rows; for example, rows = 4 holds indices 6, 7, 8 and 9.
		if(s1.colorvalue == 12) {
			runupdate=false;
			freezscreencome=1;
			for(byte i=6; i < 6+rows; i++) {
				spriteMan.sprites[i].hold=true;
			}
		}
		else if(s1.colorvalue == 11) {
			// Value 11 sets bonustouchvalue to wave+3 cast to byte, so wave 2 gives 5. It also
			// raises all five shared double flags, and while bonustouch stays true the colour
			// branches skip clearing them, so shared-mode completions score 30 per combo step.
			bonustouchvalue=(byte)(wave+3);
			bonustouch = true;
			doublecolor1value = true;
			doublecolor2value = true;
			doublecolor3value = true;
			doublecolor4value = true;
			doublecolor5value = true;
		}
		else if(s1.colorvalue == 10) {
			// Value 10 derives megatouchvalue the same way as the bonus branch (wave 2 gives 5).
			// While megatouch is true, breaking a partial run neither shrinks the meter nor resets
			// combocount, although the combo value is still cleared.
			megatouchvalue=(byte)(wave+3);
			megatouch=true;
		}
		else if(s1.colorvalue == 13) {
			// Value 13 refills the meter to two thirds of the screen width; for example, a
			// 960-pixel-wide screen gives 640.
			meterbarrect.width=Screen.width/1.5f;
		}
		else if(s1.colorvalue == 14) {
			// Value 14 ends the game at once; the meter and sound checks below still run
			// afterwards in this call.
			gameoverfunction();
		}
		else if(s1.colorvalue == 15) {
			
			// A tag of 0 on s2 means the enemy ball reached the first thumb. In that case the first
			// thumb's sprite, index 11, is hidden and parked off screen.
			if(s2.tag == 0) { // 2nd thumb is true
				
				// Play continues only while the other thumb sprite, index 12, is not destroyed and
				// singletouchdetection is non-zero. Losing the last remaining thumb, or any such
				// hit while singletouchdetection is 0, ends the game.
				if((!spriteMan.sprites[12].destroy) && (mainmenujay.singletouchdetection!=0)) {
					spriteMan.sprites[11].hidden=true;
					spriteMan.sprites[11].client.transform.position=new Vector3(-4.5f,-14f, 0);
					spriteMan.sprites[11].destroy=true;
				}
				else {
					gameoverfunction();
				}
				
			}
			else { // 1st thumb is true
				// This mirrors the tag-0 case: sprite 12 is removed only while sprite 11 survives
				// and singletouchdetection is non-zero; otherwise the game ends.
				if((!spriteMan.sprites[11].destroy) && (mainmenujay.singletouchdetection!=0)) {
					spriteMan.sprites[12].hidden=true;
					spriteMan.sprites[12].client.transform.position=new Vector3(-4.5f,-14f, 0);
					spriteMan.sprites[12].destroy=true;
				}
				else {
					gameoverfunction();
				}
				
			}
		}
		else if((s1.colorvalue == 0) || (s1.colorvalue == 5)) { // start counting for blue animator
			// Shared mode uses one set of counters for both thumbs, so both thumb sprites, 11 and
			// 12, play blue frame 1 together.
			if(mainmenujay.singletouchdetection!=1) {	
				
				blueanimationcounter++;
				
				spriteMan.sprites[11].thumbanimation(1);
				spriteMan.sprites[12].thumbanimation(1);
				
				// Without bonustouch, a blue ball clears the double flags of the other colours but
				// keeps doublecolor1value, so doubling survives only for the colour currently
				// being chained.
				if(bonustouch==false) {
					doublecolor2value = false;
					doublecolor3value = false;
					doublecolor4value = false;
					doublecolor5value = false;
				}
				// A count of 1 or 2 in another colour means that colour's run was left unfinished
				// and this blue ball breaks it. For example, the sequence green, green, blue
				// leaves greenanimationcounter at 2 here, so the meter drops by
				// meterbarwidthdecrement and combocount returns to 0. The ==1 and ==2 branches do
				// the same work.
				if((greenanimationcounter==1) ||(pinkanimationcounter==1) ||(purpleanimationcounter==1) ||(yellowanimationcounter==1)) {
					combovalue=0;
					if(megatouch==false) {
						// Sprite 13 is reused as the banner sprite: here it shows the combo-missed
						// frame from create, and the combo milestones at the end of the method
						// reuse it with other frames.
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
				}
				else if((greenanimationcounter==2) ||(pinkanimationcounter==2) ||(purpleanimationcounter==2) ||(yellowanimationcounter==2)) {
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
					combovalue=0;
				}
				// The third consecutive blue ball completes a run. combocount is incremented
				// before the multiplication, so a combocount of 2 becomes 3 and adds 45, or 90
				// when doublecolor1value is set.
				if(blueanimationcounter>=3) { // file blue animation
					isCombo=1;
					combocount++;
					spriteMan.sprites[11].thumbanimation(0);
					spriteMan.sprites[12].thumbanimation(0);
					bluecombocount++;
					// blueachivement counts down and stops at zero, while bluecombocount keeps
					// rising and is what the level-goal check compares against blueachivement1.
					if(blueachivement>0) {
						blueachivement--;
					}
					
					if(doublecolor1value == false) {
						score += combocount*15;
					}
					else {
						score += combocount*30;
					}
					
					
					scoreanimation=true;
					// The score popup, sprite 14, is placed where s2 is.
					spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
					alphavalue1 = 0;
					backgroundblueanimation=true;
					// If the previous completed run was also blue, doublecolor1value is armed, so
					// from the third unbroken blue run onward each run scores 30 per step. A break
					// sets the combo value to 0, and a completion in another colour overwrites it.
					if(combovalue == blue) {
						doublecolor1value=true;
					}
					else {
						combovalue=blue;
					}
					// Resetting the blue counter makes the next blue ball start a fresh run of
					// three.
					blueanimationcounter=0;
				}
				// Every blue ball zeroes the other colours' counters, which is why a run needs
				// consecutive balls of a single colour.
				greenanimationcounter=0;
				pinkanimationcounter=0;
				purpleanimationcounter=0;
				yellowanimationcounter=0;
			}
			else if(mainmenujay.singletouchdetection==1) {
				// In per-thumb mode, tag 0 updates only thumb 1's counters and flags and animates
				// only sprite 11. Score, combocount and the meter are still shared with thumb 2.
				if(s1.tag == 0) { // 1st thumb is represented by first sprite
					
					thumb1blueanimationcounter++;
					
					spriteMan.sprites[11].thumbanimation(1);
					
					// This is the same rule as in shared mode, applied to thumb 1's own double
					// flags: a blue ball on thumb 1 clears thumb 1's other-colour flags and leaves
					// thumb 2's flags untouched.
					if(bonustouch==false) {
						thumb1doublecolor2value = false;
						thumb1doublecolor3value = false;
						thumb1doublecolor4value = false;
						thumb1doublecolor5value = false;
						
					}
					// Only thumb 1's unfinished runs count as broken here, but the penalty hits
					// the shared meter and the shared combocount.
					if((thumb1greenanimationcounter==1) ||(thumb1pinkanimationcounter==1) ||(thumb1purpleanimationcounter==1) ||(thumb1yellowanimationcounter==1)) {
						
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb1combovalue = 0;
					}
					else if((thumb1greenanimationcounter==2) ||(thumb1pinkanimationcounter==2) ||(thumb1purpleanimationcounter==2) ||(thumb1yellowanimationcounter==2)) {
						
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb1combovalue = 0;
					}
					
					// Thumb 1 completes on its own third consecutive blue ball. Balls tagged 1
					// never touch thumb 1's counters, so both thumbs can chain at once while
					// feeding the same combocount.
					if(thumb1blueanimationcounter==3) {
						isCombo=1;
						spriteMan.sprites[11].thumbanimation(0);
						
						bluecombocount++;
						combocount++;
						if(blueachivement>0) {
							blueachivement--;
						}
						if(thumb1doublecolor1value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						scoreanimation=true;
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						backgroundblueanimation=true;
						alphavalue1 = 0;
						// The double-flag rule is tracked per thumb, so two unbroken blue runs on
						// thumb 1 arm only thumb1doublecolor1value.
						if(thumb1combovalue == blue) {
							thumb1doublecolor1value=true;
						}
						else {
							thumb1combovalue=blue;
						}
						thumb1blueanimationcounter=0;
					}
					// Zeroing thumb 1's other counters means a blue ball on thumb 1 breaks only
					// thumb 1's pending runs.
					thumb1greenanimationcounter=0;
					thumb1pinkanimationcounter=0;
					thumb1yellowanimationcounter=0;
				}
				else if(s1.tag == 1) { // 2nd thumb is represented by second sprite
					// Thumb 2 mirrors thumb 1, using the thumb2 counters and flags and sprite 12.
					thumb2blueanimationcounter++;
					
					spriteMan.sprites[12].thumbanimation(1);
					
					if(bonustouch==false) {
						thumb2doublecolor2value = false;
						thumb2doublecolor3value = false;
						thumb2doublecolor5value = false;
					}
					if((thumb2greenanimationcounter==1) ||(thumb2pinkanimationcounter==1) ||(thumb2yellowanimationcounter==1)) {
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb2combovalue = 0;
					}
					else if((thumb2greenanimationcounter==2) ||(thumb2pinkanimationcounter==2) ||(thumb2yellowanimationcounter==2)) {
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb2combovalue = 0;
					}
					// Thumb 2's completion uses thumb2doublecolor1value for the 15 or 30
					// multiplier and thumb2combovalue to arm it.
					if(thumb2blueanimationcounter==3) {
						isCombo=1;
						spriteMan.sprites[12].thumbanimation(0);
						combocount++;
						bluecombocount++;
						if(blueachivement>0) {
							blueachivement--;
						}
						if(thumb2doublecolor1value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						backgroundblueanimation=true;
						scoreanimation=true;
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						alphavalue1 = 0;
						if(thumb2combovalue == blue) {
							thumb2doublecolor1value=true;
						}
						else {
							thumb2combovalue=blue;
						}
						thumb2blueanimationcounter=0;
					}
					thumb2greenanimationcounter=0;
					thumb2pinkanimationcounter=0;
					thumb2yellowanimationcounter=0;
				}
				// After a per-thumb blue ball, the shared blue flag becomes the OR of the two
				// thumb flags: thumb 1 true and thumb 2 false gives true. The else branch runs
				// only when both are false.
				if((thumb1doublecolor1value == true) ||(thumb2doublecolor1value==true)) {
					doublecolor1value=true;
				}
				else if((thumb1doublecolor1value == false) &&(thumb2doublecolor1value==false)) {
					doublecolor1value=false;
				}
			}
		}
		else if((s1.colorvalue == 1) || (s1.colorvalue == 6)) { // start counting for green animator
			// A green ball in shared mode plays frame 2 on both thumb sprites.
			if(mainmenujay.singletouchdetection!=1) {	
				spriteMan.sprites[11].thumbanimation(2);
				spriteMan.sprites[12].thumbanimation(2);
				
				
				greenanimationcounter++;
				
				// A green ball clears the blue, pink and yellow double flags (1, 3 and 5) and
				// keeps green's own flag, doublecolor2value.
				if(bonustouch==false) {
					doublecolor1value = false;
					doublecolor3value = false;
					doublecolor5value = false;
				}
				// This uses the same break rule as blue: an unfinished run of 1 or 2 in another
				// colour costs meter and clears the combo value.
				if((blueanimationcounter==1) ||(pinkanimationcounter==1) ||(yellowanimationcounter==1)) {
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
					combovalue = 0;
				}
				else if((blueanimationcounter==2) ||(pinkanimationcounter==2) ||(purpleanimationcounter==2) ||(yellowanimationcounter==2)) {
					combovalue = 0;
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
				}
				// For example, a combocount of 4 becomes 5 and adds 75, or 150 when
				// doublecolor2value is set. The combocount of 5 then triggers the first milestone
				// banner at the end of the method.
				if(greenanimationcounter==3) { // file green animation
					isCombo=1;
					combocount++;
					greencombocount++;
					if(greenachivement>0) {
						greenachivement--;
					}
					spriteMan.sprites[11].thumbanimation(0);
					spriteMan.sprites[12].thumbanimation(0);
					
					spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
					alphavalue1 = 0;
					if(doublecolor2value == false) {
						score += combocount*15;
					}
					else {
						score += combocount*30;
					}
					scoreanimation=true;
					backgroundgreenanimation=true;
					// Two unbroken green completions in a row arm doublecolor2value for the runs
					// after them.
					if(combovalue == green) {
						doublecolor2value=true;
					}
					else {
						combovalue=green;
					}
					
					
					greenanimationcounter=0;
				}
				// The green counter is kept, but the others are zeroed, so only green can continue
				// a run after this ball.
				pinkanimationcounter=0;
				blueanimationcounter=0;
				yellowanimationcounter=0;
			}
			else if(mainmenujay.singletouchdetection==1) {
				// Thumb 1's green handling uses frame 2 on sprite 11 only.
				if(s1.tag == 0) { // 1st thumb is true
					
					spriteMan.sprites[11].thumbanimation(2);
					thumb1greenanimationcounter++;
					
					if(bonustouch==false) {
						thumb1doublecolor1value = false;
						thumb1doublecolor3value = false;
						thumb1doublecolor5value = false;
					}
					if((thumb1blueanimationcounter==1) ||(thumb1pinkanimationcounter==1) ||(thumb1yellowanimationcounter==1)) {
						
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb1combovalue = 0;
					}
					else if((thumb1blueanimationcounter==2) ||(thumb1pinkanimationcounter==2) ||(thumb1yellowanimationcounter==2)) {
						thumb1combovalue = 0;
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
					}
					
					// Thumb 1's green run completes on its third consecutive green ball, and the
					// multiplier comes from thumb1doublecolor2value.
					if(thumb1greenanimationcounter==3) {
						isCombo=1;
						spriteMan.sprites[11].thumbanimation(0);
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						scoreanimation=true;
						alphavalue1 = 0;
						combocount++;
						greencombocount++;
						if(greenachivement>0) {
							greenachivement--;
						}
						if(thumb1doublecolor2value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						backgroundgreenanimation=true;
						if(thumb1combovalue == green) {
							thumb1doublecolor2value=true;
						}
						else {
							thumb1combovalue=green;
						}
						thumb1greenanimationcounter=0;
					}
					
					thumb1pinkanimationcounter=0;
					thumb1blueanimationcounter=0;
					thumb1yellowanimationcounter=0;
				}
				else if(s1.tag == 1) { // 2nd thumb is true
					// Thumb 2's green handling mirrors thumb 1's, using sprite 12 and the thumb2
					// fields.
					thumb2greenanimationcounter++;
					
					spriteMan.sprites[12].thumbanimation(2);
					
					if(bonustouch==false) {
						thumb2doublecolor1value = false;
						thumb2doublecolor3value = false;
						thumb2doublecolor5value = false;
					}
					if((thumb2blueanimationcounter==1) ||(thumb2pinkanimationcounter==1) ||(thumb2yellowanimationcounter==1)) {
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb2combovalue = 0;
					}
					else if((thumb2blueanimationcounter==2) ||(thumb2pinkanimationcounter==2) ||(thumb2yellowanimationcounter==2)) {
						thumb2combovalue = 0;
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
					}
					// The scoring and arming match thumb 1's, reading and writing
					// thumb2doublecolor2value and thumb2combovalue.
					if(thumb2greenanimationcounter==3) {
						isCombo=1;
						spriteMan.sprites[12].thumbanimation(0);
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						scoreanimation=true;
						alphavalue1 = 0;
						greencombocount++;
						if(greenachivement>0) {
							greenachivement--;
						}
						combocount++;
						if(thumb2doublecolor2value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						backgroundgreenanimation=true;
						
						if(thumb2combovalue == green) {
							thumb2doublecolor2value=true;
						}
						else {
							thumb2combovalue=green;
						}
						thumb2greenanimationcounter=0;
					}
					thumb2pinkanimationcounter=0;
					thumb2blueanimationcounter=0;
					thumb2yellowanimationcounter=0;
				}
				// The shared green flag is rebuilt as the OR of the two thumb green flags after
				// each per-thumb green ball.
				if((thumb1doublecolor2value == true) ||(thumb2doublecolor2value==true)) {
					doublecolor2value=true;
				}
				else if((thumb1doublecolor2value == false) &&(thumb2doublecolor2value==false)) {
					doublecolor2value=false;
				}
			}
		}
		else if((s1.colorvalue == 2) || (s1.colorvalue == 7)) { // start counting for pink animator
			// A pink ball in shared mode plays frame 3 on both thumbs, and print writes "here1" to
			// the Unity console for every pink ball.
			if(mainmenujay.singletouchdetection!=1) {
				print ("here1");
				spriteMan.sprites[11].thumbanimation(3);
				spriteMan.sprites[12].thumbanimation(3);
				
				pinkanimationcounter++;
				
				// A pink ball clears the blue, green and yellow double flags (1, 2 and 5) and
				// keeps pink's own flag, doublecolor3value.
				if(bonustouch==false) {
					doublecolor1value = false;
					doublecolor2value = false;
					doublecolor5value = false;
				}
				
				// As with the other colours, a pink ball that interrupts a partial run shrinks the
				// meter and resets combocount unless megatouch is on.
				if((blueanimationcounter==1) ||(greenanimationcounter==1) ||(yellowanimationcounter==1)) {
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
					combovalue = 0;
				}
				else if((blueanimationcounter==2) ||(greenanimationcounter==2) ||(yellowanimationcounter==2)) {
					combovalue = 0;
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
				}
				// Pink completions are counted in redcombocount and redachivement; the level-goal
				// check compares redcombocount against redachivement1.
				if(pinkanimationcounter==3) { // file pink animation
					isCombo=1;
					combocount++;
					redcombocount++;
					if(redachivement>0) {
						redachivement--;
					}
					spriteMan.sprites[11].thumbanimation(0);
					spriteMan.sprites[12].thumbanimation(0);
					
					spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
					alphavalue1 = 0;
					if(doublecolor3value == false) {
						score += combocount*15;
					}
					else {
						score += combocount*30;
					}
					scoreanimation=true;
					// Two unbroken pink completions in a row arm doublecolor3value.
					if(combovalue == pink) {
						doublecolor3value=true;
					}
					else {
						combovalue=pink;
					}
					
					pinkanimationcounter=0;
					backgroundpinkanimation=true;
				}
				yellowanimationcounter=0;
				greenanimationcounter=0;
				blueanimationcounter=0;
			}
			else if(mainmenujay.singletouchdetection==1) {
				print ("here1");
				// Thumb 1's pink handling uses frame 3 on sprite 11 and the thumb1 fields only.
				if(s1.tag==0) { // 1st thumb is true
					spriteMan.sprites[11].thumbanimation(3);
					thumb1pinkanimationcounter++;
					
					if(bonustouch==false) {
						thumb1doublecolor1value = false;
						thumb1doublecolor2value = false;
						thumb1doublecolor5value = false;
					}
					if((thumb1blueanimationcounter==1) ||(thumb1greenanimationcounter==1) ||(thumb1yellowanimationcounter==1)) {
						
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb1combovalue = 0;
					}
					else if((thumb1blueanimationcounter==2) ||(thumb1greenanimationcounter==2) ||(thumb1yellowanimationcounter==2)) {
						thumb1combovalue = 0;
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
					}
					
					// Thumb 1 completes a pink run on its third consecutive pink ball. The score
					// uses thumb1doublecolor3value, and the completion counts toward
					// redcombocount.
					if(thumb1pinkanimationcounter==3) {
						
						
						spriteMan.sprites[11].thumbanimation(0);
						isCombo=1;
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						scoreanimation=true;
						alphavalue1 = 0;
						combocount++;
						redcombocount++;
						if(redachivement>0) {
							redachivement--;
						}
						if(thumb1doublecolor3value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						if(thumb1combovalue == pink) {
							thumb1doublecolor3value=true;
						}
						else {
							thumb1combovalue=pink;
						}
						thumb1pinkanimationcounter=0;
						backgroundpinkanimation=true;
					}
					
					thumb1yellowanimationcounter=0;
					thumb1greenanimationcounter=0;
					thumb1blueanimationcounter=0;
				}
				else if(s1.tag == 1) { // 2nd thumb is true
					// Thumb 2's pink handling mirrors thumb 1's, using sprite 12.
					spriteMan.sprites[12].thumbanimation(3);
					thumb2pinkanimationcounter++;
					
					if(bonustouch==false) {
						thumb2doublecolor1value = false;
						thumb2doublecolor2value = false;
						thumb2doublecolor5value = false;
					}
					if((thumb2blueanimationcounter==1) ||(thumb2greenanimationcounter==1) ||(thumb2yellowanimationcounter==1)) {
						
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
						thumb2combovalue = 0;
					}
					else if((thumb2blueanimationcounter==2) ||(thumb2greenanimationcounter==2) ||(thumb2yellowanimationcounter==2)) {
						thumb2combovalue = 0;
						if(megatouch==false) {
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							meterbarevent=true;
						}
					}
					// Thumb 2's pink completion adds to the same shared score, combocount and
					// redcombocount as thumb 1's.
					if(thumb2pinkanimationcounter==3) {
						isCombo=1;
						spriteMan.sprites[12].thumbanimation(0);
						redcombocount++;
						combocount++;
						if(redachivement>0) {
							redachivement--;
						}
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						scoreanimation=true;
						alphavalue1 = 0;
						if(thumb2doublecolor3value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						if(thumb2combovalue == pink) {
							thumb2doublecolor3value=true;
						}
						else {
							thumb2combovalue=pink;
						}
						thumb2pinkanimationcounter=0;
						backgroundpinkanimation=true;
					}
					
					thumb2yellowanimationcounter=0;
					thumb2greenanimationcounter=0;
					thumb2blueanimationcounter=0;
					
				}
				
				// The shared pink flag is rebuilt as the OR of the two thumb pink flags.
				if((thumb2doublecolor3value==true)|| (thumb1doublecolor3value==true)) {
					doublecolor3value=true;
				}
				else if((thumb2doublecolor3value==false) && (thumb1doublecolor3value==false)) {
					doublecolor3value=false;
				}
			}
		}
		else if((s1.colorvalue == 4) || (s1.colorvalue == 9)) { // start counting for yellow animator
			// A yellow ball in shared mode plays frame 4 on both thumbs.
			if(mainmenujay.singletouchdetection!=1) {
				spriteMan.sprites[11].thumbanimation(4);
				spriteMan.sprites[12].thumbanimation(4);
				
				yellowanimationcounter++;
				
				// A yellow ball clears the blue, green and pink double flags (1, 2 and 3) and
				// keeps yellow's own flag, doublecolor5value.
				if(bonustouch==false) {
					doublecolor1value = false;
					doublecolor2value = false;
					doublecolor3value = false;
				}
				// A yellow ball that leaves another colour's run at 1 or 2 breaks it, with the
				// usual meter and combocount penalty unless megatouch is on.
				if((blueanimationcounter==1) ||(greenanimationcounter==1) ||(pinkanimationcounter==1)) {
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
					combovalue = 0;
				}
				else if((blueanimationcounter==2) ||(greenanimationcounter==2) ||(pinkanimationcounter==2)) {
					combovalue = 0;
					if(megatouch==false) {
						spriteMan.sprites[13].hidden=false;
						alphavalue1=0;
						
						spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
						spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
						meterbarrect.width -= meterbarwidthdecrement;
						combocount=0;
						meterbarevent=true;
					}
				}
				// For example, a combocount of 9 becomes 10 and adds 150, or 300 when
				// doublecolor5value is set. The combocount of 10 then brings up the second
				// milestone banner.
				if(yellowanimationcounter==3) { // file yellow animation
					isCombo=1;
					spriteMan.sprites[11].thumbanimation(0);
					spriteMan.sprites[12].thumbanimation(0);
					backgroundyellowanimation=true;
					combocount++;
					yellowcombocount++;
					if(yellowachivement>0) {
						yellowachivement--;
					}
					if(doublecolor5value == false) {
						score += combocount*15;
					}
					else {
						score += combocount*30;
					}
					scoreanimation=true;
					
					spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
					alphavalue1 = 0;
					// Two unbroken yellow completions in a row arm doublecolor5value.
					if(combovalue == yellow) {
						doublecolor5value=true;
					}
					else {
						combovalue=yellow;
					}
					
					yellowanimationcounter=0;
				}
				
				blueanimationcounter=0;
				pinkanimationcounter=0;
				greenanimationcounter=0;
			}
			else if(mainmenujay.singletouchdetection==1) {
				// Thumb 1's yellow handling uses frame 4 on sprite 11 and the thumb1 fields only.
				if(s1.tag == 0) { // 1st thumb is true
					spriteMan.sprites[11].thumbanimation(4);
					thumb1yellowanimationcounter++;
					
					
					if(bonustouch==false) {
						thumb1doublecolor1value = false;
						thumb1doublecolor2value = false;
						thumb1doublecolor3value = false;
					}
					if((thumb1blueanimationcounter==1) ||(thumb1greenanimationcounter==1) ||(thumb1pinkanimationcounter==1)) {
						if(megatouch==false) {
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarevent=true;
						}
						thumb1combovalue = 0;
					}
					else if((thumb1blueanimationcounter==2) ||(thumb1greenanimationcounter==2) ||(thumb1pinkanimationcounter==2)) {
						thumb1combovalue = 0;
						if(megatouch==false) {
							combocount=0;
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							meterbarevent=true;
						}
					}
					
					// Thumb 1 completes a yellow run on its third consecutive yellow ball, and the
					// multiplier comes from thumb1doublecolor5value.
					if(thumb1yellowanimationcounter==3) {
						
						isCombo=1;
						spriteMan.sprites[11].thumbanimation(0);
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						scoreanimation=true;
						alphavalue1 = 0;
						backgroundyellowanimation=true;
						combocount++;
						yellowcombocount++;
						if(yellowachivement>0) {
							yellowachivement--;
						}
						if(thumb1doublecolor5value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						if(thumb1combovalue == yellow) {
							thumb1doublecolor5value=true;
						}
						else {
							thumb1combovalue=yellow;
						}
						thumb1yellowanimationcounter=0;
					}
					thumb1blueanimationcounter=0;
					thumb1pinkanimationcounter=0;
					thumb1greenanimationcounter=0;
				}
				else if(s1.tag == 1) { // 2nd thumb is true
					// Thumb 2's yellow handling mirrors thumb 1's, using sprite 12.
					spriteMan.sprites[12].thumbanimation(4);
					thumb2yellowanimationcounter++;
					
					if(bonustouch==false) {
						thumb2doublecolor1value = false;
						thumb2doublecolor2value = false;
						thumb2doublecolor3value = false;
					}
					if((thumb2blueanimationcounter==1) ||(thumb2greenanimationcounter==1) ||(thumb2pinkanimationcounter==1)) {
						if(megatouch==false) {
							meterbarrect.width -= meterbarwidthdecrement;
							combocount=0;
							
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarevent=true;
						}
						thumb2combovalue = 0;
					}
					else if((thumb2blueanimationcounter==2) ||(thumb2greenanimationcounter==2) ||(thumb2pinkanimationcounter==2)) {
						thumb2combovalue = 0;
						if(megatouch==false) {
							combocount=0;
							spriteMan.sprites[13].hidden=false;
							alphavalue1=0;
							
							spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,5f, 0);
							spriteMan.sprites[13].starsanimation(create.combomissedposition, create.combomisseddimension);
							meterbarrect.width -= meterbarwidthdecrement;
							meterbarevent=true;
						}
					}
					
					
					
					// The counter resets to 0 on completion, so the next yellow run on thumb 2
					// again needs three consecutive yellow balls.
					if(thumb2yellowanimationcounter>=3) {
						spriteMan.sprites[12].thumbanimation(0);
						backgroundyellowanimation=true;
						combocount++;
						isCombo=1;
						yellowcombocount++;
						if(yellowachivement>0) {
							yellowachivement--;
						}
						if(thumb2doublecolor5value == false) {
							score += combocount*15;
						}
						else {
							score += combocount*30;
						}
						
						spriteMan.sprites[14].client.transform.position = s2.client.transform.position;
						scoreanimation=true;
						alphavalue1 = 0;
						if(thumb2combovalue == yellow) {
							thumb2doublecolor5value=true;
						}
						else {
							thumb2combovalue=yellow;
						}
						
						thumb2yellowanimationcounter=0;
					}
					
					thumb2blueanimationcounter=0;
					thumb2pinkanimationcounter=0;
					thumb2greenanimationcounter=0;
				}
				
				// The shared yellow flag is rebuilt as the OR of the two thumb yellow flags.
				if((thumb2doublecolor5value == true) ||(thumb1doublecolor5value==true)) {
					doublecolor5value=true;
				}
				else if((thumb2doublecolor5value == false) &&(thumb1doublecolor5value==false)) {
					doublecolor5value=false;
				}
			}
		}
		
		
		// An empty meter bar ends the game.
		
		if(meterbarrect.width <= 0) {
			gameoverfunction();
		}
		// Sounds are chosen in priority order: any completed run selects 8; otherwise a meter loss
		// since the start of the call selects 9; otherwise a value-12 ball selects 14. The
		// background flags are cleared here, so each completion triggers its sound only once.
		if(backgroundblueanimation==true ||backgroundgreenanimation == true||backgroundpinkanimation == true||backgroundyellowanimation == true) {
			
			mainmenujay.musicseen1=8;
			SoundController.SoundChange=false;
			backgroundblueanimation=false;
			backgroundgreenanimation=false;
			backgroundpinkanimation=false;
			backgroundyellowanimation=false;
		}
		else if(previousmeterwidth>meterbarrect.width) {
			mainmenujay.musicseen1=9;
			SoundController.SoundChange=false;
			
		}
		else if(s1.colorvalue == 12) {
			mainmenujay.musicseen1=14;
			SoundController.SoundChange=false;
		}
		
		// All four per-colour completion counts must meet their targets together. For example, red
		// 3/3, blue 4/3, green 3/3 and yellow 2/3 fails on yellow. On success, eight blast
		// instances are placed along y 1, z 5 before the level-complete handling starts.
		if((redcombocount >= redachivement1) && (bluecombocount >= blueachivement1) && (greencombocount >= greenachivement1) && (yellowcombocount >= yellowachivement1)) {
			Instantiate(blast, new Vector3(-8.5f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(-7f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(-5.5f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(-4f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(-2.5f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(1f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(2.5f, 1,5), Quaternion.identity);
			Instantiate(blast, new Vector3(4f, 1,5), Quaternion.identity);
			levelcomplete = new gamecomplete();
			levelcomplete.Start();
			
			// The stored highscore is written to PlayerPrefs under "Highscore" only when it is
			// strictly beaten; a tie writes nothing.
			if (score > highscore) {
				highscore = score;
				PlayerPrefs.SetInt("Highscore", highscore);
			}
			
			levelcomfail=true;
			StartCoroutine(WaitAndShowLevelComplete(1f));
		}
		// combocountcomplete remembers the last milestone shown, so a ball that leaves combocount
		// at 5 shows the banner only once. Any other value resets it to 0, so after a break back
		// to 0, reaching 5 again shows the banner again.
		switch(combocount) {
		case 5:
			if(combocountcomplete!=1) {
				mainmenujay.musicseen1=19;
				SoundController.SoundChange=false;
				
				// The 5 milestone unhides sprite 13 and places it at (-1.6, 3.8) with the great
				// frame; the 10 and 15 cases reposition it and change its frame.
				spriteMan.sprites[13].hidden=false;
				alphavalue=0;
				spriteMan.sprites[13].client.transform.position = new Vector3(-1.6f,3.8f, 0);
				spriteMan.sprites[13].starsanimation(create.greatposition,create.greatdimension);
				combocountcomplete = 1;
			}
			break;
		case 10:
			if(combocountcomplete!=2) {
				mainmenujay.musicseen1=20;
				SoundController.SoundChange=false;
				spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,3.8f, 0);
				alphavalue=0;
				spriteMan.sprites[13].starsanimation(create.awesomeposition,create.awesomedimension);
				combocountcomplete = 2;
			}
			break;
		case 15:
			if(combocountcomplete!=3) {
				mainmenujay.musicseen1=21;
				SoundController.SoundChange=false;
				spriteMan.sprites[13].client.transform.position = new Vector3(-1.5f,3.8f, 0);
				alphavalue=0;
				spriteMan.sprites[13].starsanimation(create.rockstarposition,create.rockstardimension);
				combocountcomplete = 3;
			}
			break;
			
		default:
			combocountcomplete=0;
			break;
		}
		// previouscombocount keeps the highest combocount reached, because combocount itself drops
		// to 0 whenever a run is broken without megatouch.
		if(combocount > previouscombocount) {
			previouscombocount = combocount;
		}
		
		
		
	}
}
