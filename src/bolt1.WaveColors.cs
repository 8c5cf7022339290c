/*
 * Builds the list of colour values for the current wave and stores it in colorindexvalue as a new
 * byte array. When Level is above 1, wave picks one of 100 hand-written rows (cases 0–99) from a
 * table chosen by the isrow5, isrow3 and isrow4 flags. Each row copies the current values of
 * color1 to color5. At Level 1 or below, a fixed array of literal bytes is used instead. The flag
 * decides the array length: five entries for isrow5, four for isrow4 and three for isrow3. The
 * method returns nothing and writes only colorindexvalue, so Level, wave, the flags and the color
 * fields must be set before the call.
 */
using UnityEngine;

public partial class bolt1 : MonoBehaviour
{
	/// <summary>
	/// Takes no parameters; its only result is the assignment to colorindexvalue. Each matching
	/// path assigns a new array, so any reference to the previous array held elsewhere keeps the
	/// old contents. If no flag matches, or if Level is above 1 and wave lies outside 0–99, nothing
	/// is assigned and colorindexvalue keeps whatever it held before.
	/// </summary>
	void managewave(){
		// Level 2 and up use the per-wave tables, while Level 1, 0 or any negative value falls to
		// the fixed arrays at the end. Inside this block the isrow5 and isrow3 tests form one
		// if/else chain, but the isrow4 test further down stands on its own.
		if (Level > 1) {
			// isrow5 is tested first, so when isrow5 and isrow3 are both true only the five-entry
			// table runs and the else skips the isrow3 table.
			if (isrow5) {
				// There is no default label, so a wave of 100 or more, or below 0, matches nothing
				// and leaves colorindexvalue unchanged. Each row has five entries taken from
				// color1–color5, written in rising field order. A field may repeat, which puts
				// that field's value into more of the five slots.
				switch (wave) {
				case 0: 
					// Wave 0 is the only row in this table that uses all five fields exactly once
					// each.
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color5 };
					break;
				case 1: 	
					// The field values are read at the moment of this call and copied into the new
					// byte array, so changing a color field afterwards does not alter an array
					// already stored.
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 2: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color3 };
					break;
				case 3: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 4: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 5: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 6: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color4 };
					break;
				case 7: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				case 8: 
					colorindexvalue = new byte[]{ color2, color2, color2, color3, color4 };
					break;
				case 9: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 10: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color4 };
					break;
				case 11: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 12: 
					// Worked example: with wave 12, color1 fills slots 0 and 1 and color2 fills
					// slots 2 to 4. The array therefore holds at most two distinct values, split
					// two slots to three.
					colorindexvalue = new byte[]{ color1, color1, color2, color2, color2 };
					break;
				case 13: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 14: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color3 };
					break;
				case 15: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 16: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color3 };
					break;
				case 17: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 18: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color4 };
					break;
				case 19: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				case 20: 
					colorindexvalue = new byte[]{ color3, color4, color5, color5, color5 };
					break;
				case 21: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 22: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 23: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 24: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 25: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 26: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 27: 
					colorindexvalue = new byte[]{ color1, color2, color3, color3, color3 };
					break;
				case 28: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				case 29: 
					colorindexvalue = new byte[]{ color3, color4, color5, color5, color5 };
					break;
				case 30: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color5 };
					break;
				case 31: 
					colorindexvalue = new byte[]{ color1, color3, color4, color4, color5 };
					break;
				case 32: 
					colorindexvalue = new byte[]{ color1, color3, color4, color4, color5 };
					break;
				case 33: 
					colorindexvalue = new byte[]{ color1, color2, color3, color3, color3 };
					break;
				case 34: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color5 };
					break;
				case 35: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color5 };
					break;
				case 36: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 37: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 38: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 39: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 40: 
					// Waves 41 to 59 repeat the rows of waves 1 to 19 one for one, with wave 56 as
					// the single difference. A change to one of these waves does not reach its
					// repeat unless it is made there too.
					colorindexvalue = new byte[]{ color2, color2, color3, color3, color3 };
					break;
				case 41: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 42: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color3 };
					break;
				case 43: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 44: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 45: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 46: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color4 };
					break;
				case 47: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				case 48: 
					colorindexvalue = new byte[]{ color2, color2, color2, color3, color4 };
					break;
				case 49: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 50: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color4 };
					break;
				case 51: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 52: 
					colorindexvalue = new byte[]{ color1, color1, color2, color2, color2 };
					break;
				case 53: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 54: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color3 };
					break;
				case 55: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color3 };
					break;
				case 56: 
					// Unlike wave 16, whose row it otherwise repeats, wave 56 ends in color4
					// rather than color3.
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 57: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 58: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color4 };
					break;
				case 59: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				// Waves 60 to 79, and again 80 to 99, repeat the rows of waves 20 to 39 row for
				// row. For example, waves 20, 60 and 80 all give color3, color4, color5, color5,
				// color5.
				case 60: 
					colorindexvalue = new byte[]{ color3, color4, color5, color5, color5 };
					break;
				case 61: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 62: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 63: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 64: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 65: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 66: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 67: 
					colorindexvalue = new byte[]{ color1, color2, color3, color3, color3 };
					break;
				case 68: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				case 69: 
					colorindexvalue = new byte[]{ color3, color4, color5, color5, color5 };
					break;
				case 70: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color5 };
					break;
				case 71: 
					colorindexvalue = new byte[]{ color1, color3, color4, color4, color5 };
					break;
				case 72: 
					colorindexvalue = new byte[]{ color1, color3, color4, color4, color5 };
					break;
				case 73: 
					colorindexvalue = new byte[]{ color1, color2, color3, color3, color3 };
					break;
				case 74: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color5 };
					break;
				case 75: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color5 };
					break;
				case 76: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 77: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 78: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 79: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 80: 
					colorindexvalue = new byte[]{ color3, color4, color5, color5, color5 };
					break;
				case 81: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 82: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 83: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 84: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 85: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 86: 
					colorindexvalue = new byte[]{ color1, color1, color2, color3, color4 };
					break;
				case 87: 
					colorindexvalue = new byte[]{ color1, color2, color3, color3, color3 };
					break;
				case 88: 
					colorindexvalue = new byte[]{ color2, color3, color4, color4, color4 };
					break;
				case 89: 
					colorindexvalue = new byte[]{ color3, color4, color5, color5, color5 };
					break;
				case 90: 
					colorindexvalue = new byte[]{ color1, color2, color2, color3, color5 };
					break;
				case 91: 
					colorindexvalue = new byte[]{ color1, color3, color4, color4, color5 };
					break;
				case 92: 
					colorindexvalue = new byte[]{ color1, color3, color4, color4, color5 };
					break;
				case 93: 
					colorindexvalue = new byte[]{ color1, color2, color3, color3, color3 };
					break;
				case 94: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color5 };
					break;
				case 95: 
					colorindexvalue = new byte[]{ color2, color2, color3, color4, color5 };
					break;
				case 96: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 97: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;
				case 98: 
					colorindexvalue = new byte[]{ color1, color2, color3, color4, color4 };
					break;
				case 99: 
					colorindexvalue = new byte[]{ color2, color3, color4, color5, color5 };
					break;			
				}
			

			}
			else if (isrow3) {
				
				// This three-entry table has cases 0 to 99 and no default label, so out-of-range
				// waves again leave colorindexvalue unchanged. No row repeats a field. Through
				// wave 65, every row is three consecutive fields: color1–color3, color2–color4 or
				// color3–color5.
				switch (wave) {
				case 0: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 1: 
					// Worked example: if color3, color4 and color5 hold three different values,
					// wave 1 gives each of them one slot and weights none above the others.
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 2: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 3: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 4: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 5: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 6: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 7: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 8: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 9: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 10: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 11: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 12: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 13: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 14: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 15: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 16: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 17: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 18: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 19: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 20: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 21: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 22: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 23: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 24: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 25: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 26: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 27: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 28: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 29: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 30: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 31: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 32: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 33: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 34: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 35: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 36: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 37: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 38: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 39: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 40: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;	
				case 41: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 42: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 43: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 44: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 45: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 46: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 47: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 48: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 49: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 50: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 51: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 52: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 53: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 54: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 55: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 56: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 57: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 58: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 59: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 60: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 61: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 62: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 63: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 64: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 65: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 66: 
					// From wave 66 the rows can skip a field; here color3 is left out. No row from
					// wave 66 to 79 is a consecutive triple.
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 67: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 68: 
					colorindexvalue = new byte[]{ color1, color4, color5 }; 
					break;
				case 69: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 70: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 71: 
					colorindexvalue = new byte[]{ color1, color3, color4 }; 
					break;
				case 72: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 73: 
					colorindexvalue = new byte[]{ color1, color3, color5 }; 
					break;
				case 74: 
					colorindexvalue = new byte[]{ color1, color2, color5 }; 
					break;
				case 75: 
					colorindexvalue = new byte[]{ color1, color2, color5 }; 
					break;
				case 76: 
					colorindexvalue = new byte[]{ color1, color2, color5 }; 
					break;
				case 77: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 78: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 79: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 80: 
					// Waves 80 to 83 return to consecutive triples, and rows that skip a field
					// resume at 84.
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 81: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 82: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 83: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 84: 
					colorindexvalue = new byte[]{ color1, color3, color5 }; 
					break;
				case 85: 
					colorindexvalue = new byte[]{ color1, color3, color5 }; 
					break;
				case 86: 
					colorindexvalue = new byte[]{ color1, color2, color4 }; 
					break;
				case 87: 
					colorindexvalue = new byte[]{ color1, color2, color4 }; 
					break;
				case 88: 
					colorindexvalue = new byte[]{ color2, color4, color5 }; 
					break;
				case 89: 
					colorindexvalue = new byte[]{ color1, color2, color5 }; 
					break;
				case 90: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 91: 
					colorindexvalue = new byte[]{ color1, color3, color5 }; 
					break;
				case 92: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 93: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 94: 
					colorindexvalue = new byte[]{ color1, color3, color5 }; 
					break;
				case 95: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 96: 
					colorindexvalue = new byte[]{ color2, color3, color4 }; 
					break;
				case 97: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				case 98: 
					colorindexvalue = new byte[]{ color1, color2, color3 }; 
					break;
				case 99: 
					colorindexvalue = new byte[]{ color3, color4, color5 }; 
					break;
				
				}
			}
			// This is a separate if, not part of the isrow5/isrow3 chain, so it is tested even
			// after one of those tables has already assigned an array. Example: with isrow5 and
			// isrow4 both true and wave 3, the row color1, color2, color2, color3, color3 is built
			// first. It is then replaced by color3, color4, color5, color5, which leaves a
			// four-entry array in colorindexvalue.
			if(isrow4){
			// This four-entry table has cases 0 to 99 and no default label. As in the other
			// tables, entries appear in rising field order and may repeat.
			switch (wave) {
			case 0: 
				// Waves 0 to 3 alternate between color1, color2, color3, color3 and color3,
				// color4, color5, color5. Each row doubles the top field of its triple, so that
				// field takes half of the four slots.
				colorindexvalue = new byte[]{ color1, color2, color3, color3 }; 
				break;
			case 1: 
				colorindexvalue = new byte[]{ color3, color4, color5, color5 }; 
				break;
			case 2: 
				colorindexvalue = new byte[]{ color1, color2, color3, color3 }; 
				break;
			case 3: 
				colorindexvalue = new byte[]{ color3, color4, color5, color5 }; 
				break;
			case 4: 
				// Waves 4 to 7 and 21 to 25 use four consecutive fields with no repeat. They
				// alternate between color1–color4 and color2–color5.
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 5: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 6: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 7: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 8: 
				// Waves 8 to 20 double the lowest field of a consecutive triple, such as color1
				// here, so that field fills slots 0 and 1.
				colorindexvalue = new byte[]{ color1, color1, color2, color3 }; 
				break;
			case 9: 
				colorindexvalue = new byte[]{ color3, color3, color4, color5 }; 
				break;
			case 10: 
				colorindexvalue = new byte[]{ color1, color1, color2, color3 }; 
				break;
			case 11: 
				colorindexvalue = new byte[]{ color3, color3, color4, color5 }; 
				break;
			case 12: 
				colorindexvalue = new byte[]{ color1, color1, color2, color3 }; 
				break;
			case 13: 
				colorindexvalue = new byte[]{ color3, color3, color4, color5 }; 
				break;
			case 14: 
				colorindexvalue = new byte[]{ color2, color2, color3, color4 }; 
				break;
			case 15: 
				colorindexvalue = new byte[]{ color1, color1, color2, color3 }; 
				break;
			case 16: 
				colorindexvalue = new byte[]{ color3, color3, color4, color5 }; 
				break;
			case 17: 
				colorindexvalue = new byte[]{ color2, color2, color3, color4 }; 
				break;
			case 18: 
				colorindexvalue = new byte[]{ color1, color1, color2, color3 }; 
				break;
			case 19: 
				colorindexvalue = new byte[]{ color3, color3, color4, color5 }; 
				break;
			case 20: 
				colorindexvalue = new byte[]{ color2, color2, color3, color4 }; 
				break;
			case 21: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 22: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 23: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 24: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 25: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 26: 
				// Waves 26 to 33 use two fields twice each, so the array holds at most two
				// distinct values in equal shares. Here that is color3 in slots 0–1 and color4 in
				// slots 2–3.
				colorindexvalue = new byte[]{ color3, color3, color4,color4 }; 
				break;
			case 27: 
				colorindexvalue = new byte[]{ color1,color1, color2,color2}; 
				break;
			case 28:
				colorindexvalue = new byte[]{ color4,color4, color5,color5}; 
				break;
			case 29: 
				colorindexvalue = new byte[]{ color1,color1, color2,color2}; 
				break;
			case 30: 
				colorindexvalue = new byte[]{ color3,color3, color4,color4}; 
				break;
			case 31: 
				colorindexvalue = new byte[]{ color2,color2, color3,color3}; 
				break;
			case 32:
				colorindexvalue = new byte[]{ color1,color1, color2,color2}; 
				break;
			case 33: 
				colorindexvalue = new byte[]{ color3,color3, color4,color4}; 
				break;
			case 34: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 35: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 36: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 37: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 38: 
				// Wave 38 leaves out color4. It is the only row from wave 34 to 47 that is not
				// four consecutive fields.
				colorindexvalue = new byte[]{ color1, color2, color3, color5 }; 
				break;
			case 39: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 40: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 41: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 42: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 43: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 44: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 45: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 46: 
				colorindexvalue = new byte[]{ color1, color2, color3,color4 }; 
				break;
			case 47: 
				colorindexvalue = new byte[]{ color2, color3, color4,color5 }; 
				break;
			case 48: 
				// Waves 48 to 65, and again 80 to 86, use only three rows: color1, color1, color5,
				// color5; color2, color2, color4, color4; and color2, color3, color3, color4. They
				// mostly cycle in that order, but waves 62 and 63 both take the third row, and 64
				// and 65 take the second and then the first.
				colorindexvalue = new byte[]{ color1,color1, color5,color5}; 
				break;
			case 49: 
				colorindexvalue = new byte[]{ color2,color2, color4,color4}; 
				break;
			case 50: 
				colorindexvalue = new byte[]{ color2,color3, color3,color4}; 
				break;
			case 51: 
				colorindexvalue = new byte[]{ color1,color1, color5,color5}; 
				break;
			case 52: 
				colorindexvalue = new byte[]{ color2,color2, color4,color4}; 
				break;
			case 53: 
				colorindexvalue = new byte[]{ color2,color3, color3,color4}; 
				break;
			case 54: 
				colorindexvalue = new byte[]{ color1,color1, color5,color5}; 
				break;
			case 55: 
				colorindexvalue = new byte[]{ color2,color2, color4,color4}; 
				break;
			case 56: 
				colorindexvalue = new byte[]{ color2,color3, color3,color4}; 
				break;
			case 57: 
				colorindexvalue = new byte[]{ color1,color1, color5,color5}; 
				break;
			case 58: 
				colorindexvalue = new byte[]{ color2,color2, color4,color4}; 
				break;
			case 59: 
				colorindexvalue = new byte[]{ color2,color3, color3,color4}; 
				break;
			case 60: 
				colorindexvalue = new byte[]{ color1,color1, color5,color5}; 
				break;
			case 61: 
				colorindexvalue = new byte[]{ color2,color2, color4,color4}; 
				break;
			case 62: 
				colorindexvalue = new byte[]{ color2,color3, color3,color4}; 
				break;
			case 63: 
				colorindexvalue = new byte[]{ color2,color3, color3,color4}; 
				break;
			case 64: 
				colorindexvalue = new byte[]{ color2,color2, color4,color4}; 
				break;
			case 65: 
				colorindexvalue = new byte[]{ color1,color1, color5,color5}; 
				break;
			case 66: 
				// Waves 66 to 79 alternate between four consecutive fields. Even waves take
				// color1–color4 and odd waves take color2–color5.
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 67: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 68:  
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 69: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 70: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 71: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 72: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 73: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 74: 
				colorindexvalue = new byte[]{ color1, color2, color3,color4 }; 
				break;
			case 75: 
				colorindexvalue = new byte[]{ color2, color3, color4,color5 }; 
				break;
			case 76: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 77: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 78: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 79: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 80: 
				colorindexvalue = new byte[]{ color1, color1, color5, color5}; 
				break;
			case 81: 
				colorindexvalue = new byte[]{ color2, color2, color4, color4}; 
				break;
			case 82: 
				colorindexvalue = new byte[]{color2, color3, color3,color4}; 
				break;
			case 83: 
				colorindexvalue = new byte[]{ color1, color1, color5, color5 }; 
				break;
			case 84: 
				colorindexvalue = new byte[]{color2, color2,color4,color4}; 
				break;
			case 85: 
				colorindexvalue = new byte[]{ color2, color3, color3,color4 }; 
				break;
			case 86: 
				colorindexvalue = new byte[]{ color1, color1, color5,color5}; 
				break;
			case 87: 
				// Waves 87 to 90 give the same rows as waves 0 to 3, each doubling the top field
				// of a consecutive triple.
				colorindexvalue = new byte[]{color1, color2, color3, color3}; 
				break;
			case 88: 
				colorindexvalue = new byte[]{ color3, color4, color5, color5}; 
				break;
			case 89: 
				colorindexvalue = new byte[]{ color1, color2, color3,color3}; 
				break;
			case 90: 
				colorindexvalue = new byte[]{ color3, color4, color5, color5}; 
				break;
			case 91: 
				// Waves 91 to 99 alternate the other way round from 66–79: odd waves take
				// color1–color4 and even waves take color2–color5.
				colorindexvalue = new byte[]{ color1, color2, color3,color4}; 
				break;
			case 92: 
				colorindexvalue = new byte[]{ color2, color3, color4,color5}; 
				break;
			case 93: 
				colorindexvalue = new byte[]{ color1, color2, color3,color4}; 
				break;
			case 94: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 95: 
				colorindexvalue = new byte[]{ color1, color2, color3, color4 }; 
				break;
			case 96: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 97: 
				colorindexvalue = new byte[]{ color1, color2, color3,color4}; 
				break;
			case 98: 
				colorindexvalue = new byte[]{ color2, color3, color4, color5 }; 
				break;
			case 99: 
				colorindexvalue = new byte[]{ color1, color2, color3,color4}; 
				break;
				}

}
		}
		else if(isrow5){
			
			// At Level 1 or below, fixed literal bytes replace the table lookup, so wave and
			// color1–color5 have no effect. Here the flags are tested in the order isrow5, isrow4,
			// isrow3 as one else-if chain, so only the first true flag assigns an array.
			colorindexvalue = new byte[]{2,2,2,4,4};
		}
		else if(isrow4){
			
			// This branch is reached only when isrow5 is false. It gives four entries: the isrow5
			// literals with one of the leading 2s dropped.
			colorindexvalue = new byte[]{2,2,4,4};
		}
		else if(isrow3){
			
			// This branch is reached when isrow5 and isrow4 are both false. If isrow3 is false as
			// well at this Level, the method assigns nothing and colorindexvalue keeps its earlier
			// contents.
			colorindexvalue = new byte[]{2,2,4};
			
		}
		}
}
