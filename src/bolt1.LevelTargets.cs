/*
 * Sets bolt1's eight per-colour count fields (red, blue, green and yellow, each with a plain and a
 * "1" copy) from fixed tables chosen by the isrow5, isrow4 and isrow3 flags and the current Level.
 * level1data tests the flags in that order, takes the first table whose flag is true, and switches
 * on Level to write all eight fields for levels 1 through 50. It reads only those flags and Level
 * and writes only the eight fields, so the flags and Level must already hold the current values
 * when it is called. Every entry in every table gives both members of a colour pair the same
 * number.
 */
using UnityEngine.SocialPlatforms.GameCenter;
using UnityEngine.SocialPlatforms.Impl;
using UnityEngine.UI;
using UnityEngine;

public partial class bolt1 : MonoBehaviour {
	

	

	 /// <summary>
	 /// Returns nothing; its whole effect is the field writes. If no flag is true, or Level is
	 /// outside 1 to 50, no assignment runs and all eight fields keep whatever they held before the
	 /// call, which can be an earlier level's numbers. Each case assigns only constants and never
	 /// reads the fields it writes, so calling it twice with the same flags and Level gives the
	 /// same result. All values across the three tables lie between 0 and 50.
	 /// </summary>
	 void level1data()
	{
		// isrow5 is tested first, so it wins when more than one flag is true. For example, with
		// isrow5 and isrow4 both true at Level 2, blue ends at 2 from this table and not at the 1
		// that the isrow4 table holds.
		if (isrow5)
		{
			// This switch has no default label, so a Level below 1 or above 50 leaves all eight
			// fields as they were. Every case writes all eight fields, zeros included, so a colour
			// that the new level sets to zero cannot keep a count left over from the previous
			// level.
			switch (Level) 
			{
			// Level 1 gives the same values in all three tables: red 2 and the other three colours
			// 0.
			case 1:
				// Each colour is written twice in a row with one value, and every case in all
				// three tables keeps the two members of a pair equal; an edit to one line of a
				// pair must be repeated on the other to keep that rule.
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			// Blue is 2 here at Level 2, while the isrow4 and isrow3 tables use 1 for the same
			// level, so the sum of the four colours is 4 here against 3 there.
			case 2:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			// Green is 2 here, while both other tables give 0 at Level 3. Summing the colours
			// gives 0 + 2 + 2 + 1 = 5 here against 0 + 2 + 0 + 1 = 3 in the other tables.
			case 3:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 1;
				yellowachivement1 = 1;

				break; 
			// Level 4 matches the isrow4 and isrow3 tables exactly: red 2, blue 2, green 1, yellow
			// 0.
			case 4:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 1;
				greenachivement1 = 1;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			// Level 5 adds green 2 on top of the red 2 and blue 2 that the other two tables use,
			// and yellow stays 0 in all three.
			case 5:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			// Level 6 leaves red at 0 and sets blue, green and yellow to 3 each; the other tables
			// set green to 0 as well, giving 9 in total here against 6 there.
			case 6:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break; 
			case 7:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break; 
			// Level 8 is the first entry in this table where all four colours are nonzero (3 each,
			// 12 in total); the other two tables set green to 0 and sum to 9.
			case 8:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break; 
			// Worked case: with isrow5 true and Level 9 this case sets red 6, blue 6, green 2 and
			// yellow 0, total 14. With only isrow4 or isrow3 true the same level gives red 6, blue
			// 0, green 2, yellow 0, total 8.
			case 9:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 10:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			// Level 11 gives the same values in all three tables: red 6 and yellow 6, with blue
			// and green 0.
			case 11:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			// Level 12 is also identical across the tables: red 6 and blue 6, with green and
			// yellow 0.
			case 12:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			// At Level 13 this table uses a different pair of colours from the other two: green 8
			// and yellow 8 here, where those tables use red 8 and yellow 5.
			case 13:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 14:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			// From Level 15 through Level 45 every case in this table, and in the other two, gives
			// all four colours a nonzero value; zeros come back only at Levels 46 to 50.
			case 15:
				redachivement = 4;
				redachivement1 = 4;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 4;
				yellowachivement1 =4;
				break; 
			case 16:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 4;
				blueachivement1 = 4;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 4;
				yellowachivement1 =4;
				break; 
			case 17:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 4;
				greenachivement1 = 4;
				yellowachivement = 4;
				yellowachivement1 =4;
				break; 
			// Level 18 is identical in all three tables: red 8, blue 6, green 6, yellow 8, total
			// 28.
			case 18:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 19:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 20:
				redachivement = 9;
				redachivement1 = 9;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 9;
				greenachivement1 = 9;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 21:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 9;
				blueachivement1 = 9;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 9;
				yellowachivement1 = 9;
				break; 
			// Level 22 keeps red and green at 8 as in the other tables but raises blue and yellow
			// from 4 to 7, so the total is 30 here against 24 there.
			case 22:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break; 
			case 23:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			// Level 24 sets every colour to 10, total 40; the isrow4 and isrow3 tables set every
			// colour to 7, total 28.
			case 24:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 25:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 26:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 27:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			// The Level 28 values (red 12, blue 15, green 12, yellow 15) are repeated unchanged at
			// Level 31 in this table.
			case 28:
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 29:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			// Worked totals for Level 30: 15 + 15 + 18 + 10 = 58 here, against 12 + 12 + 16 + 5 =
			// 45 in the isrow4 and isrow3 tables.
			case 30:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 31:
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 32:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 33:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 34:
				redachivement = 14;
				redachivement1 = 14;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break; 
			case 35:
				redachivement = 17;
				redachivement1 = 17;
				blueachivement = 14;
				blueachivement1 = 14;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			// Level 36 sets all four colours to 15, total 60.
			case 36:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			// The Level 37 values (red 18, blue 15, green 18, yellow 15) appear again, unchanged,
			// at Level 40 in this table.
			case 37:
				redachivement = 18;
				redachivement1 = 18;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 38:
				redachivement = 22;
				redachivement1 = 22;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 22;
				greenachivement1 = 22;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 39:
				redachivement = 20;
				redachivement1 = 20;
				blueachivement = 16;
				blueachivement1 = 16;
				greenachivement = 20;
				greenachivement1 = 20;
				yellowachivement = 16;
				yellowachivement1 = 16;
				break; 
			case 40:
				redachivement = 18;
				redachivement1 = 18;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 41:
				redachivement = 14;
				redachivement1 = 14;
				blueachivement = 18;
				blueachivement1 = 18;
				greenachivement = 14;
				greenachivement1 = 14;
				yellowachivement = 18;
				yellowachivement1 = 18;
				break; 
			// Levels 42 to 45 set all four colours to one shared value that rises by one per
			// level: 25, 26, 27, 28. Levels 42 through 50 are identical in all three tables, so a
			// change to any of them affects every flag only if it is made in all three switches.
			case 42:
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 25;
				greenachivement1 = 25;
				yellowachivement = 25;
				yellowachivement1 = 25;
				break; 
			case 43:
				redachivement = 26;
				redachivement1 = 26;
				blueachivement = 26;
				blueachivement1 = 26;
				greenachivement = 26;
				greenachivement1 = 26;
				yellowachivement = 26;
				yellowachivement1 = 26;
				break; 
			case 44:
				redachivement = 27;
				redachivement1 = 27;
				blueachivement = 27;
				blueachivement1 = 27;
				greenachivement = 27;
				greenachivement1 = 27;
				yellowachivement = 27;
				yellowachivement1 = 27;
				break; 
			case 45:
				redachivement = 28;
				redachivement1 = 28;
				blueachivement = 28;
				blueachivement1 = 28;
				greenachivement = 28;
				greenachivement1 = 28;
				yellowachivement = 28;
				yellowachivement1 = 28;
				break; 
			// Levels 46 to 50 each use only one or two colours: red and blue 25 at 46, green and
			// yellow 30 at 47, red 40 alone at 48, yellow 45 alone at 49, and red and green 50 at
			// 50.
			case 46:
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 47:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 30;
				greenachivement1 = 30;
				yellowachivement = 30;
				yellowachivement1 = 30;
				break; 
			case 48:
				redachivement = 40;
				redachivement1 = 40;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 49:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 45;
				yellowachivement1 = 45;
				break; 
			// Level 50 holds the largest values in any table, 50 for red and green, total 100.
			case 50:
				redachivement = 50;
				redachivement1 = 50;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 50;
				greenachivement1 = 50;
				yellowachivement = 0;
				yellowachivement1 = 0;
				// Last label in this switch; a Level of 51 or more matches nothing, so the fields
				// stay unchanged.
				break; 
			}
		}
		else if (isrow4) {
			// Reached only when isrow5 is false. Each of the 50 cases in this switch holds the
			// same eight values as the matching case in the isrow3 switch, so at present a level
			// number gets the same counts under either flag; an edit meant for both must be made
			// in both switches.
			switch (Level) 
			{
			// Level 1 here equals Level 1 in the other two tables: red 2, everything else 0.
			case 1:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			// Blue is 1 here, against 2 in the isrow5 table; the sum for Level 2 is 3.
			case 2:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 1;
				blueachivement1 = 1;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 3:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 1;
				yellowachivement1 = 1;

				break; 
			case 4:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 1;
				greenachivement1 = 1;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			// Level 5 sets green 0, where the isrow5 table sets green 2; red and blue stay 2 in
			// both.
			case 5:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			case 6:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break; 
			case 7:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break; 
			case 8:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break; 
			// Level 9 here sets blue to 0, which drops the total from 14 under isrow5 to 8.
			case 9:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 10:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 11:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 12:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			// Level 13 asks for red 8 and yellow 5, total 13; the isrow5 table uses green and
			// yellow at 8 each instead.
			case 13:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 14:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			// Level 15 starts the run, through Level 45, where all four colours are nonzero in
			// this table.
			case 15:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 2;
				yellowachivement1 =2;
				break; 
			case 16:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 4;
				yellowachivement1 =4;
				break; 
			case 17:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 4;
				greenachivement1 = 4;
				yellowachivement = 3;
				yellowachivement1 =3;
				break; 
			case 18:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 19:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 20:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 21:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break; 
			case 22:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 4;
				blueachivement1 = 4;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break; 
			case 23:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			// Level 24 gives every colour 7, total 28, against 10 each and 40 in the isrow5 table.
			case 24:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break; 
			case 25:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 26:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 27:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 28:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 29:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			// Level 30 mixes its highest value, green 16, with its lowest, yellow 5; the sum is 12
			// + 12 + 16 + 5 = 45.
			case 30:
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 31:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 13;
				blueachivement1 = 13;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 13;
				yellowachivement1 = 13;
				break; 
			case 32:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 33:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 34:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break; 
			case 35:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 14;
				blueachivement1 = 14;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 36:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 37:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break; 
			case 38:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 39:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 16;
				blueachivement1 = 16;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 16;
				yellowachivement1 = 16;
				break; 
			case 40:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			// Level 41 sets red and green 7 and blue and yellow 18, total 50; the isrow5 table
			// uses 14 and 18, total 64.
			case 41:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 18;
				blueachivement1 = 18;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 18;
				yellowachivement1 = 18;
				break; 
			// From Level 42 onward this switch matches the isrow5 switch value for value, so
			// isrow5, isrow4 and isrow3 give the same counts at Levels 42 to 50.
			case 42:
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 25;
				greenachivement1 = 25;
				yellowachivement = 25;
				yellowachivement1 = 25;
				break; 
			case 43:
				redachivement = 26;
				redachivement1 = 26;
				blueachivement = 26;
				blueachivement1 = 26;
				greenachivement = 26;
				greenachivement1 = 26;
				yellowachivement = 26;
				yellowachivement1 = 26;
				break; 
			case 44:
				redachivement = 27;
				redachivement1 = 27;
				blueachivement = 27;
				blueachivement1 = 27;
				greenachivement = 27;
				greenachivement1 = 27;
				yellowachivement = 27;
				yellowachivement1 = 27;
				break; 
			case 45:
				redachivement = 28;
				redachivement1 = 28;
				blueachivement = 28;
				blueachivement1 = 28;
				greenachivement = 28;
				greenachivement1 = 28;
				yellowachivement = 28;
				yellowachivement1 = 28;
				break; 
			case 46:
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 47:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 30;
				greenachivement1 = 30;
				yellowachivement = 30;
				yellowachivement1 = 30;
				break; 
			case 48:
				redachivement = 40;
				redachivement1 = 40;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 49:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 45;
				yellowachivement1 = 45;
				break; 
			// Level 50 is the final label; values of Level outside 1 to 50 fall through this
			// switch with no field written.
			case 50:
				redachivement = 50;
				redachivement1 = 50;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 50;
				greenachivement1 = 50;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			}
		}
		else if (isrow3) {
			// Reached only when both isrow5 and isrow4 are false; if isrow3 is false too, the
			// method ends without changing any field. The cases here match the isrow4 switch above
			// value for value for all 50 levels.
			switch (Level) 
			{
			// Level 1 keeps the same red 2 and zero other colours as the other two tables.
			case 1:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			case 2:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 1;
				blueachivement1 = 1;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 3:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 1;
				yellowachivement1 = 1;

				break; 
			case 4:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 1;
				greenachivement1 = 1;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			case 5:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;

				break; 
			case 6:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break; 
			case 7:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 1;
				yellowachivement1 = 1;
				break; 
			case 8:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 3;
				yellowachivement1 = 3;
				break; 
			// Worked case: with only isrow3 true and Level 9, red becomes 6, blue 0, green 2 and
			// yellow 0, exactly what the isrow4 table gives.
			case 9:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 2;
				greenachivement1 = 2;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 10:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 11:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 12:
				redachivement = 6;
				redachivement1 = 6;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			// Level 13 here is red 8 and yellow 5, the same as under isrow4 and different from
			// isrow5's green 8 and yellow 8.
			case 13:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 14:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 15:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 2;
				yellowachivement1 =2;
				break; 
			case 16:
				redachivement = 3;
				redachivement1 = 3;
				blueachivement = 2;
				blueachivement1 = 2;
				greenachivement = 3;
				greenachivement1 = 3;
				yellowachivement = 4;
				yellowachivement1 =4;
				break; 
			case 17:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 3;
				blueachivement1 = 3;
				greenachivement = 4;
				greenachivement1 = 4;
				yellowachivement = 3;
				yellowachivement1 =3;
				break; 
			case 18:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 6;
				blueachivement1 = 6;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 19:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			case 20:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 5;
				blueachivement1 = 5;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 21:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break; 
			case 22:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 4;
				blueachivement1 = 4;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 4;
				yellowachivement1 = 4;
				break; 
			case 23:
				redachivement = 2;
				redachivement1 = 2;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 5;
				greenachivement1 = 5;
				yellowachivement = 6;
				yellowachivement1 = 6;
				break; 
			// Level 24 sets each colour to 7 here, as under isrow4.
			case 24:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 7;
				blueachivement1 = 7;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 7;
				yellowachivement1 = 7;
				break; 
			case 25:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 26:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 27:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 28:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 29:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			// Level 30 here gives red 12, blue 12, green 16 and yellow 5, matching the isrow4
			// table.
			case 30:
				redachivement = 12;
				redachivement1 = 12;
				blueachivement = 12;
				blueachivement1 = 12;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 5;
				yellowachivement1 = 5;
				break; 
			case 31:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 13;
				blueachivement1 = 13;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 13;
				yellowachivement1 = 13;
				break; 
			case 32:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 16;
				greenachivement1 = 16;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 33:
				redachivement = 5;
				redachivement1 = 5;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 12;
				greenachivement1 = 12;
				yellowachivement = 8;
				yellowachivement1 = 8;
				break; 
			case 34:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 6;
				greenachivement1 = 6;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break; 
			case 35:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 14;
				blueachivement1 = 14;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 36:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 15;
				blueachivement1 = 15;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 15;
				yellowachivement1 = 15;
				break; 
			case 37:
				redachivement = 8;
				redachivement1 = 8;
				blueachivement = 11;
				blueachivement1 = 11;
				greenachivement = 8;
				greenachivement1 = 8;
				yellowachivement = 11;
				yellowachivement1 = 11;
				break; 
			case 38:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 8;
				blueachivement1 = 8;
				greenachivement = 18;
				greenachivement1 = 18;
				yellowachivement = 12;
				yellowachivement1 = 12;
				break; 
			case 39:
				redachivement = 10;
				redachivement1 = 10;
				blueachivement = 16;
				blueachivement1 = 16;
				greenachivement = 10;
				greenachivement1 = 10;
				yellowachivement = 16;
				yellowachivement1 = 16;
				break; 
			case 40:
				redachivement = 15;
				redachivement1 = 15;
				blueachivement = 10;
				blueachivement1 = 10;
				greenachivement = 15;
				greenachivement1 = 15;
				yellowachivement = 10;
				yellowachivement1 = 10;
				break; 
			case 41:
				redachivement = 7;
				redachivement1 = 7;
				blueachivement = 18;
				blueachivement1 = 18;
				greenachivement = 7;
				greenachivement1 = 7;
				yellowachivement = 18;
				yellowachivement1 = 18;
				break; 
			// Levels 42 to 45 rise by one per level with all four colours equal: 25, 26, 27 and
			// 28, as in the other two tables.
			case 42:
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 25;
				greenachivement1 = 25;
				yellowachivement = 25;
				yellowachivement1 = 25;
				break; 
			case 43:
				redachivement = 26;
				redachivement1 = 26;
				blueachivement = 26;
				blueachivement1 = 26;
				greenachivement = 26;
				greenachivement1 = 26;
				yellowachivement = 26;
				yellowachivement1 = 26;
				break; 
			case 44:
				redachivement = 27;
				redachivement1 = 27;
				blueachivement = 27;
				blueachivement1 = 27;
				greenachivement = 27;
				greenachivement1 = 27;
				yellowachivement = 27;
				yellowachivement1 = 27;
				break; 
			case 45:
				redachivement = 28;
				redachivement1 = 28;
				blueachivement = 28;
				blueachivement1 = 28;
				greenachivement = 28;
				greenachivement1 = 28;
				yellowachivement = 28;
				yellowachivement1 = 28;
				break; 
			// Levels 46 to 50 reuse the same one- and two-colour values as both other tables, with
			// zeros for the unused colours.
			case 46:
				redachivement = 25;
				redachivement1 = 25;
				blueachivement = 25;
				blueachivement1 = 25;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 47:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 30;
				greenachivement1 = 30;
				yellowachivement = 30;
				yellowachivement1 = 30;
				break; 
			case 48:
				redachivement = 40;
				redachivement1 = 40;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			case 49:
				redachivement = 0;
				redachivement1 = 0;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 0;
				greenachivement1 = 0;
				yellowachivement = 45;
				yellowachivement1 = 45;
				break; 
			// Level 50 sets red and green to 50 and blue and yellow to 0; a Level of 51 or more
			// matches no label and leaves the fields unchanged.
			case 50:
				redachivement = 50;
				redachivement1 = 50;
				blueachivement = 0;
				blueachivement1 = 0;
				greenachivement = 50;
				greenachivement1 = 50;
				yellowachivement = 0;
				yellowachivement1 = 0;
				break; 
			}
		}
	}
}
