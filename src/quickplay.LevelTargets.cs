/*
 * Fills in the red, blue, green and yellow counts for a level by looking Level up in one of three
 * hard-coded tables, chosen by whether isrow5, isrow4 or isrow3 is set. The flags are tested in
 * that order, so the first true one picks the table and the others are ignored; with none set,
 * nothing is written. Each case writes every colour into two fields that receive the same number.
 * Level and the row flags are only read here, so they need their values before level1data runs. A
 * Level outside 1 to 50 leaves all eight fields as they were.
 */
using UnityEngine;

public partial class quickplay : MonoBehaviour {

	/// <summary>
	/// Returns nothing; its whole result is the eight fields it assigns. Every case in all three
	/// tables assigns all eight, so once a case matches, no value from an earlier call survives.
	/// There is no default branch and no range check. Old values stay in place only when Level
	/// matches no case or all three row flags are false. Calling it again with the same Level and
	/// flags writes the same numbers.
	/// </summary>
	private void level1data () 
	{
		// Checked before isrow4 and isrow3, so this table wins whenever more than one flag is
		// true. For example, with isrow5 and isrow3 both true at Level 13, the result is red 0,
		// green 8 and yellow 8, not the red 8 and yellow 5 of the other tables.
		if(isrow5)
		{
			// At each level, the four counts in this table add up to at least as much as the
			// isrow4 table does, but a single colour can be lower. At level 13, for instance, red
			// is 0 here and 8 there. Levels 42 to 50 hold the same numbers in all three tables.
			switch(Level)
			{
				// Level 1 is identical in all three tables: only red is nonzero, at 2, so the
				// total is 2.
				case 1:
				// The two red fields get the same number here and in every other case of the
				// method; nothing in level1data ever sets them apart. The same holds for the blue,
				// green and yellow pairs.
				redachivement = 2;
				redachivement1 = 2;

				// Zeros are written out rather than left unassigned, because an unassigned field
				// would keep whatever the previous level put there. Dropping a zero line would let
				// an old count carry over into this level.
				blueachivement = 0;
				blueachivement1 = 0;
				
				greenachivement = 0;
				greenachivement1 = 0;

				yellowachivement = 0;
				yellowachivement1 = 0;
				break;
				
				// Level 2 sets blue to 2 here, where the isrow4 and isrow3 tables set it to 1.
				// That gives totals of 2 + 2 = 4 here against 2 + 1 = 3 there.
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
				
				// Level 3 adds green 2, which the other two tables leave at 0. The total is 0 + 2
				// + 2 + 1 = 5 here against 0 + 2 + 0 + 1 = 3 there.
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
				
				// Level 4 matches the other two tables exactly: red 2, blue 2, green 1, yellow 0,
				// for a total of 5.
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
				
				// Level 5 gives green 2 on top of red and blue 2, totalling 6. The isrow4 table
				// leaves green at 0 and totals 4.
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
				
				// Level 6 is the first level with a count of 3. Here green joins blue and yellow
				// at 3 for a total of 9, against 6 in the isrow4 table, where green stays 0.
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
				
				// Level 9 has red and blue at 6 and green at 2, totalling 14. The isrow4 table
				// sets blue to 0 and totals 8.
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
				
				// Level 10 puts 6 on blue, green and yellow for 18. The other tables drop green to
				// 0 and total 12.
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
				
				// Levels 11 and 12 are the same in all three tables: 6 on each of two colours, red
				// with yellow and then red with blue, totalling 12.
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
				
				// Level 13 moves the count away from red. Here red is 0 and green and yellow are 8
				// each, for 16. The other tables use red 8 and yellow 5, for 13. This is one of
				// the levels where a single colour here is lower than in the isrow4 table.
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
				
				// Level 14 likewise has red 0 here against 5 in the other tables; blue 8 plus
				// green 8 gives 16 here, while red 5 plus blue 8 gives 13 there.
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
				
				// Level 15 raises red and yellow from 2 to 4 compared with the other tables: 4 + 5
				// + 5 + 4 = 18 against 2 + 5 + 5 + 2 = 14.
				case 15:
				redachivement = 4;
				redachivement1 = 4;

				blueachivement = 5;
				blueachivement1 = 5;

				greenachivement = 5;
				greenachivement1 = 5;

				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
				
				// Level 16 totals 6 + 4 + 6 + 4 = 20 against 3 + 2 + 3 + 4 = 12 in the isrow4
				// table. That gap of 8 is the largest up to this level.
				case 16:
				redachivement = 6;
				redachivement1 = 6;

				blueachivement = 4;
				blueachivement1 = 4;

				greenachivement = 6;
				greenachivement1 = 6;

				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
				
				case 17:
				redachivement = 5;
				redachivement1 = 5;

				blueachivement = 5;
				blueachivement1 = 5;

				greenachivement = 4;
				greenachivement1 = 4;

				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
				
				// Level 18 is shared with the other tables: 8, 6, 6 and 8, totalling 28. Levels 19
				// to 21 keep that total of 28 here by shifting counts between colours, while the
				// isrow4 table gives 24 for each of them.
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
				
				// At level 23, blue is the only colour that differs from the other tables, 12 here
				// against 8 there. The totals are 25 and 21.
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
				
				// Level 24 gives every colour 10, for a total of 40. The other two tables give
				// every colour 7, for 28.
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
				
				// Level 25 gives red and green 15 each and blue and yellow 10 each, totalling 50.
				// The isrow4 table has 10, 10, 12 and 10, totalling 42.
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
				
				// Level 27 keeps red 5 and green 8 as in the other tables but raises blue and
				// yellow from 10 to 15. The totals are 43 and 33.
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
				
				// Green reaches 18 here, the highest single count up to this level in this table.
				// The isrow4 table has 12, 12, 16 and 5 at this level, totalling 45.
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
				
				// At level 32, only red differs from the other tables, 10 here against 5. The
				// totals are 42 and 37.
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
				
				// This level totals 17 + 14 + 15 + 12 = 58 here, as level 30 does. The smaller
				// boards total 41.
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
				
				// Level 36 gives every colour 15, totalling 60. The isrow4 table keeps blue and
				// yellow at 15 but sets red and green to 8, totalling 46.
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
				
				// Level 38 has the largest total in this table before level 42: 22 + 15 + 22 + 15
				// = 74. The isrow4 table gives 15 + 8 + 18 + 12 = 53.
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
				
				// Level 41 shares blue and yellow at 18 with the other tables and doubles red and
				// green from 7 to 14, totalling 64 against 50.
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
				
				// From here on, all three tables hold the same numbers. Levels 42 to 45 give every
				// colour one shared count that rises by one per level, 25, 26, 27 and then 28, so
				// the totals run 100, 104, 108 and 112.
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
				
				// Levels 46 to 50 use only one or two colours. Level 46 gives 25 to red and blue,
				// 47 gives 30 to green and yellow, 48 gives 40 to red alone, 49 gives 45 to yellow
				// alone, and 50 gives 50 to red and green.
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
				
				// Level 50 is the last case. Any higher Level, or zero or a negative one, matches
				// nothing and the switch assigns no field.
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
		else if(isrow4)
		{
			// Reached only when isrow5 is false and isrow4 is true. These fifty cases currently
			// hold exactly the same numbers as the isrow3 table below, but they are separate code,
			// so editing one leaves the other unchanged.
			switch(Level)
			{
				// Level 1 here matches the isrow5 table: red 2 and the other colours 0.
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
				
				// Blue is 1 at level 2 here, against 2 in the isrow5 table, so the total is 3.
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
				
				// Level 8 leaves green at 0, where the isrow5 table has 3, giving 3 + 3 + 0 + 3 =
				// 9.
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
				
				// Level 13 keeps red at 8 with yellow at 5, totalling 13. The isrow5 table instead
				// zeroes red at this level.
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
				yellowachivement1 = 2;
				break;
				
				case 16:
				redachivement = 3;
				redachivement1 = 3;

				blueachivement = 2;
				blueachivement1 = 2;

				greenachivement = 3;
				greenachivement1 = 3;

				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
				
				case 17:
				redachivement = 5;
				redachivement1 = 5;

				blueachivement = 3;
				blueachivement1 = 3;

				greenachivement = 4;
				greenachivement1 = 4;

				yellowachivement = 3;
				yellowachivement1 = 3;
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
				
				// Levels 20 and 21 swap their pairs: 7, 5, 7, 5 and then 5, 7, 5, 7, each
				// totalling 24.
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
				
				// Level 24 gives every colour 7, totalling 28.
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
				
				// Level 30 gives yellow 5 against 16 for green, totalling 12 + 12 + 16 + 5 = 45.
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
				
				// Level 38 totals 15 + 8 + 18 + 12 = 53, the largest in this table before level
				// 42.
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
				
				// Levels 42 to 50 in this table copy the isrow5 numbers exactly, so a change to
				// these levels made in only one table would make them differ.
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
				
				// As in the other tables, level 50 is the highest case, and an unmatched Level
				// leaves all eight fields unchanged.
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
		else if(isrow3)
		{
			// Reached only when isrow5 and isrow4 are both false and isrow3 is true. If isrow3 is
			// also false, the method returns without writing any field. At every level this table
			// holds the same numbers as the isrow4 table.
			switch(Level)
			{
				// Level 1 here is red 2 and nothing else, as in both other tables.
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
				
				// Level 9 here has red 6 and green 2 with blue at 0, totalling 8, against 14 in
				// the isrow5 table.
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
				
				// Level 13 matches the isrow4 table: red 8 and yellow 5, totalling 13.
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
				yellowachivement1 = 2;
				break;
				
				case 16:
				redachivement = 3;
				redachivement1 = 3;

				blueachivement = 2;
				blueachivement1 = 2;

				greenachivement = 3;
				greenachivement1 = 3;

				yellowachivement = 4;
				yellowachivement1 = 4;
				break;
				
				case 17:
				redachivement = 5;
				redachivement1 = 5;

				blueachivement = 3;
				blueachivement1 = 3;

				greenachivement = 4;
				greenachivement1 = 4;

				yellowachivement = 3;
				yellowachivement1 = 3;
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
				
				// Level 24 gives every colour 7, as in the isrow4 table.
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
				
				// From level 42 onward, these cases repeat the numbers in the isrow5 and isrow4
				// tables.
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
				
				// Level 46 splits 25 between red and blue and leaves green and yellow at 0,
				// totalling 50.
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
				
				// Level 50, with red and green at 50 each, is the final case; a Level above it
				// writes nothing.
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
